using System;
using Android.Runtime;

namespace Com.Caldeza.MobileEnablement.TlcmFeature;

[Register ("com/caldeza/mobileEnablement/tlcmFeature/CaldezaTLCMInterface", "", "Com.Caldeza.MobileEnablement.TlcmFeature.ICaldezaTLCMInterfaceInvoker")]
public partial interface ICaldezaTLCMInterface : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
{
    /// <summary>
    /// Unlike the push-provisioning interface, the initialization listener is passed per call
    /// rather than read from a property.
    /// </summary>
    [Android.Runtime.RegisterAttribute ("initialize", "(Lcom/caldeza/mobileEnablement/tlcmFeature/VTLInitialisationListener;)V", "GetInitialize_Lcom_caldeza_mobileEnablement_tlcmFeature_VTLInitialisationListener_Handler:Com.Caldeza.MobileEnablement.TlcmFeature.ICaldezaTLCMInterfaceInvoker, PushProvAndroidBindingLib")]
    void Initialize (Com.Caldeza.MobileEnablement.TlcmFeature.IVTLInitialisationListener listener);

    /// <summary>
    /// Each call takes its own listener, which receives either ListTokenDetailsSuccess or
    /// ListTokenDetailsFailure.
    /// </summary>
    [Android.Runtime.RegisterAttribute ("listTokenDetails", "(Lcom/caldeza/mobileEnablement/tlcmFeature/model/VTLListTokenDetailsRequest;Lcom/caldeza/mobileEnablement/tlcmFeature/VTLTokenDetailsListener;)V", "GetListTokenDetails_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLListTokenDetailsRequest_Lcom_caldeza_mobileEnablement_tlcmFeature_VTLTokenDetailsListener_Handler:Com.Caldeza.MobileEnablement.TlcmFeature.ICaldezaTLCMInterfaceInvoker, PushProvAndroidBindingLib")]
    void ListTokenDetails (Com.Caldeza.MobileEnablement.TlcmFeature.Model.VTLListTokenDetailsRequest request, Com.Caldeza.MobileEnablement.TlcmFeature.IVTLTokenDetailsListener listener);

    /// <summary>
    /// The outcome arrives asynchronously on the given listener; the method returns void.
    /// </summary>
    [Android.Runtime.RegisterAttribute ("updateTokenStatus", "(Lcom/caldeza/mobileEnablement/tlcmFeature/model/VTLUpdateTokenStatusRequest;Lcom/caldeza/mobileEnablement/tlcmFeature/VTLUpdateTokenStatusListener;)V", "GetUpdateTokenStatus_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLUpdateTokenStatusRequest_Lcom_caldeza_mobileEnablement_tlcmFeature_VTLUpdateTokenStatusListener_Handler:Com.Caldeza.MobileEnablement.TlcmFeature.ICaldezaTLCMInterfaceInvoker, PushProvAndroidBindingLib")]
    void UpdateTokenStatus (Com.Caldeza.MobileEnablement.TlcmFeature.Model.VTLUpdateTokenStatusRequest request, Com.Caldeza.MobileEnablement.TlcmFeature.IVTLUpdateTokenStatusListener listener);
}
