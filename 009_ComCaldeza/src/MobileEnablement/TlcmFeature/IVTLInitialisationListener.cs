using System;
using Android.Runtime;

namespace Com.Caldeza.MobileEnablement.TlcmFeature;

[global::Android.Runtime.RegisterAttribute("com/caldeza/mobileEnablement/tlcmFeature/VTLInitialisationListener", "", "Com.Caldeza.MobileEnablement.TlcmFeature.IVTLInitialisationListenerInvoker")]
public partial interface IVTLInitialisationListener : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
{
    /// <summary>
    /// Errors in this feature are VTLError from the model package, not the push-provisioning
    /// VPError type.
    /// </summary>
    [Android.Runtime.RegisterAttribute ("initialisationFailure", "(Lcom/caldeza/mobileEnablement/tlcmFeature/CaldezaTLCMInterface;Lcom/caldeza/mobileEnablement/tlcmFeature/model/VTLError;)V", "GetInitialisationFailure_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLError_Handler:Com.Caldeza.MobileEnablement.TlcmFeature.IVTLInitialisationListenerInvoker, PushProvAndroidBindingLib")]
    void InitialisationFailure (Com.Caldeza.MobileEnablement.TlcmFeature.ICaldezaTLCMInterface tlcmInterface, Com.Caldeza.MobileEnablement.TlcmFeature.Model.VTLError error);

    /// <summary>
    /// Reached after ICaldezaTLCMInterface.Initialize with this listener; the spelling
    /// "initialisation" must match the Java method name.
    /// </summary>
    [Android.Runtime.RegisterAttribute ("initialisationSuccess", "(Lcom/caldeza/mobileEnablement/tlcmFeature/CaldezaTLCMInterface;Lcom/caldeza/mobileEnablement/tlcmFeature/model/VTLInitResponse;)V", "GetInitialisationSuccess_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLInitResponse_Handler:Com.Caldeza.MobileEnablement.TlcmFeature.IVTLInitialisationListenerInvoker, PushProvAndroidBindingLib")]
    void InitialisationSuccess (Com.Caldeza.MobileEnablement.TlcmFeature.ICaldezaTLCMInterface tlcmInterface, Com.Caldeza.MobileEnablement.TlcmFeature.Model.VTLInitResponse response);
}
