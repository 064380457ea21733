using System;
using Android.Runtime;

namespace Com.Caldeza.MobileEnablement.PushProvisioning;

[global::Android.Runtime.RegisterAttribute("com/caldeza/mobileEnablement/pushProvisioning/VPVerifyWalletListener", "", "Com.Caldeza.MobileEnablement.PushProvisioning.IVPVerifyWalletListenerInvoker")]
public partial interface IVPVerifyWalletListener : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
{
    /// <summary>
    /// The Java name and JNI signature in this attribute must match the native listener exactly;
    /// changing either breaks the callback dispatch from Java into this interface.
    /// </summary>
    [Android.Runtime.RegisterAttribute ("verifyWalletFailure", "(Lcom/caldeza/mobileEnablement/pushProvisioning/CaldezaPushProvisioningInterface;Lcom/caldeza/mobileEnablement/pushProvisioning/VPError;)V", "GetVerifyWalletFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_Handler:Com.Caldeza.MobileEnablement.PushProvisioning.IVPVerifyWalletListenerInvoker, PushProvAndroidBindingLib")]
    void VerifyWalletFailure (Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface pushProvisioningInterface, Com.Caldeza.MobileEnablement.PushProvisioning.VPError error);

    /// <summary>
    /// Success and failure are separate callbacks, so an implementation must handle both to learn
    /// how a verifyWallet call ended. The interface instance that ran the call is passed back
    /// first.
    /// </summary>
    [Android.Runtime.RegisterAttribute ("verifyWalletSuccess", "(Lcom/caldeza/mobileEnablement/pushProvisioning/CaldezaPushProvisioningInterface;Lcom/caldeza/mobileEnablement/pushProvisioning/VPVerifyWalletResponse;)V", "GetVerifyWalletSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPVerifyWalletResponse_Handler:Com.Caldeza.MobileEnablement.PushProvisioning.IVPVerifyWalletListenerInvoker, PushProvAndroidBindingLib")]
    void VerifyWalletSuccess (Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface pushProvisioningInterface, Com.Caldeza.MobileEnablement.PushProvisioning.VPVerifyWalletResponse response);
}
