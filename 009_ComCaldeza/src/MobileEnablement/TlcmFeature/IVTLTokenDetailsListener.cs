using System;
using Android.Runtime;

namespace Com.Caldeza.MobileEnablement.TlcmFeature;

[global::Android.Runtime.RegisterAttribute("com/caldeza/mobileEnablement/tlcmFeature/VTLTokenDetailsListener", "", "Com.Caldeza.MobileEnablement.TlcmFeature.IVTLTokenDetailsListenerInvoker")]
public partial interface IVTLTokenDetailsListener : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
{
    /// <summary>
    /// Failure result of ListTokenDetails, carrying a model VTLError; the name and signature must
    /// match the Java listener exactly.
    /// </summary>
    [Android.Runtime.RegisterAttribute ("listTokenDetailsFailure", "(Lcom/caldeza/mobileEnablement/tlcmFeature/CaldezaTLCMInterface;Lcom/caldeza/mobileEnablement/tlcmFeature/model/VTLError;)V", "GetListTokenDetailsFailure_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLError_Handler:Com.Caldeza.MobileEnablement.TlcmFeature.IVTLTokenDetailsListenerInvoker, PushProvAndroidBindingLib")]
    void ListTokenDetailsFailure (Com.Caldeza.MobileEnablement.TlcmFeature.ICaldezaTLCMInterface tlcmInterface, Com.Caldeza.MobileEnablement.TlcmFeature.Model.VTLError error);

    /// <summary>
    /// Receives the VTLTokenDetailsResponse for the request passed to ListTokenDetails.
    /// </summary>
    [Android.Runtime.RegisterAttribute ("listTokenDetailsSuccess", "(Lcom/caldeza/mobileEnablement/tlcmFeature/CaldezaTLCMInterface;Lcom/caldeza/mobileEnablement/tlcmFeature/model/VTLTokenDetailsResponse;)V", "GetListTokenDetailsSuccess_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLTokenDetailsResponse_Handler:Com.Caldeza.MobileEnablement.TlcmFeature.IVTLTokenDetailsListenerInvoker, PushProvAndroidBindingLib")]
    void ListTokenDetailsSuccess (Com.Caldeza.MobileEnablement.TlcmFeature.ICaldezaTLCMInterface tlcmInterface, Com.Caldeza.MobileEnablement.TlcmFeature.Model.VTLTokenDetailsResponse response);
}
