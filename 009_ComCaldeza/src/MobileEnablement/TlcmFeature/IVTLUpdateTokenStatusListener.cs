using System;
using Android.Runtime;

namespace Com.Caldeza.MobileEnablement.TlcmFeature;

[global::Android.Runtime.RegisterAttribute("com/caldeza/mobileEnablement/tlcmFeature/VTLUpdateTokenStatusListener", "", "Com.Caldeza.MobileEnablement.TlcmFeature.IVTLUpdateTokenStatusListenerInvoker")]
public partial interface IVTLUpdateTokenStatusListener : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
{
    /// <summary>
    /// The failure callback carries a VTLError describing why the status change did not happen.
    /// </summary>
    [Android.Runtime.RegisterAttribute ("updateTokenStatusFailure", "(Lcom/caldeza/mobileEnablement/tlcmFeature/CaldezaTLCMInterface;Lcom/caldeza/mobileEnablement/tlcmFeature/model/VTLError;)V", "GetUpdateTokenStatusFailure_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLError_Handler:Com.Caldeza.MobileEnablement.TlcmFeature.IVTLUpdateTokenStatusListenerInvoker, PushProvAndroidBindingLib")]
    void UpdateTokenStatusFailure (Com.Caldeza.MobileEnablement.TlcmFeature.ICaldezaTLCMInterface tlcmInterface, Com.Caldeza.MobileEnablement.TlcmFeature.Model.VTLError error);

    /// <summary>
    /// Carries no response object; only the interface instance is passed, so success is signalled
    /// by the call alone.
    /// </summary>
    [Android.Runtime.RegisterAttribute ("updateTokenStatusSuccess", "(Lcom/caldeza/mobileEnablement/tlcmFeature/CaldezaTLCMInterface;)V", "GetUpdateTokenStatusSuccess_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Handler:Com.Caldeza.MobileEnablement.TlcmFeature.IVTLUpdateTokenStatusListenerInvoker, PushProvAndroidBindingLib")]
    void UpdateTokenStatusSuccess (Com.Caldeza.MobileEnablement.TlcmFeature.ICaldezaTLCMInterface tlcmInterface);
}
