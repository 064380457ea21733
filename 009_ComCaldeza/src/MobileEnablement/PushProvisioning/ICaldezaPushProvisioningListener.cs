using System;
using Android.Runtime;

namespace Com.Caldeza.MobileEnablement.PushProvisioning;

[global::Android.Runtime.RegisterAttribute("com/caldeza/mobileEnablement/pushProvisioning/CaldezaPushProvisioningListener", "", "Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningListenerInvoker")]
public partial interface ICaldezaPushProvisioningListener : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
{
    /// <summary>
    /// Each operation has a paired success and failure method, and every one receives the interface
    /// instance that raised it, so one listener can serve several instances.
    /// </summary>
    [Android.Runtime.RegisterAttribute ("cardProvisioningFailure", "(Lcom/caldeza/mobileEnablement/pushProvisioning/CaldezaPushProvisioningInterface;Lcom/caldeza/mobileEnablement/pushProvisioning/VPError;)V", "GetCardProvisioningFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_Handler:Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningListenerInvoker, PushProvAndroidBindingLib")]
    void CardProvisioningFailure (Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface pushProvisioningInterface, Com.Caldeza.MobileEnablement.PushProvisioning.VPError error);

    /// <summary>
    /// Reached after StartCardProvisioning; the response type is specific to provisioning.
    /// </summary>
    [Android.Runtime.RegisterAttribute ("cardProvisioningSuccess", "(Lcom/caldeza/mobileEnablement/pushProvisioning/CaldezaPushProvisioningInterface;Lcom/caldeza/mobileEnablement/pushProvisioning/VPCardProvisioningResponse;)V", "GetCardProvisioningSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPCardProvisioningResponse_Handler:Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningListenerInvoker, PushProvAndroidBindingLib")]
    void CardProvisioningSuccess (Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface pushProvisioningInterface, Com.Caldeza.MobileEnablement.PushProvisioning.VPCardProvisioningResponse response);

    /// <summary>
    /// Paired with InitializationSuccess, and both follow a call to Initialize.
    /// </summary>
    [Android.Runtime.RegisterAttribute ("initializationFailure", "(Lcom/caldeza/mobileEnablement/pushProvisioning/CaldezaPushProvisioningInterface;Lcom/caldeza/mobileEnablement/pushProvisioning/VPError;)V", "GetInitializationFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_Handler:Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningListenerInvoker, PushProvAndroidBindingLib")]
    void InitializationFailure (Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface pushProvisioningInterface, Com.Caldeza.MobileEnablement.PushProvisioning.VPError error);

    /// <summary>
    /// Receives a VPInitResponse; the JNI signature must keep naming that type for the native call
    /// to resolve.
    /// </summary>
    [Android.Runtime.RegisterAttribute ("initializationSuccess", "(Lcom/caldeza/mobileEnablement/pushProvisioning/CaldezaPushProvisioningInterface;Lcom/caldeza/mobileEnablement/pushProvisioning/VPInitResponse;)V", "GetInitializationSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPInitResponse_Handler:Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningListenerInvoker, PushProvAndroidBindingLib")]
    void InitializationSuccess (Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface pushProvisioningInterface, Com.Caldeza.MobileEnablement.PushProvisioning.VPInitResponse response);

    /// <summary>
    /// Paired with SupportedWalletSuccess, and both follow GetSupportedWallets.
    /// </summary>
    [Android.Runtime.RegisterAttribute ("supportedWalletFailure", "(Lcom/caldeza/mobileEnablement/pushProvisioning/CaldezaPushProvisioningInterface;Lcom/caldeza/mobileEnablement/pushProvisioning/VPError;)V", "GetSupportedWalletFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_Handler:Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningListenerInvoker, PushProvAndroidBindingLib")]
    void SupportedWalletFailure (Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface pushProvisioningInterface, Com.Caldeza.MobileEnablement.PushProvisioning.VPError error);

    /// <summary>
    /// Carries the VPSupportedWalletResponse for a GetSupportedWallets request.
    /// </summary>
    [Android.Runtime.RegisterAttribute ("supportedWalletSuccess", "(Lcom/caldeza/mobileEnablement/pushProvisioning/CaldezaPushProvisioningInterface;Lcom/caldeza/mobileEnablement/pushProvisioning/VPSupportedWalletResponse;)V", "GetSupportedWalletSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPSupportedWalletResponse_Handler:Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningListenerInvoker, PushProvAndroidBindingLib")]
    void SupportedWalletSuccess (Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface pushProvisioningInterface, Com.Caldeza.MobileEnablement.PushProvisioning.VPSupportedWalletResponse response);
}
