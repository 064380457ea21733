using System;
using Android.Content;
using Android.Runtime;

namespace Com.Caldeza.MobileEnablement.PushProvisioning;

[Register ("com/caldeza/mobileEnablement/pushProvisioning/CaldezaPushProvisioningInterface", "", "Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterfaceInvoker")]
public partial interface ICaldezaPushProvisioningInterface : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
{
    /// <summary>
    /// Read-only here: the listener is only exposed through getListener, so wallet, initialization
    /// and provisioning results arrive on whatever listener the native side holds.
    /// </summary>
    ICaldezaPushProvisioningListener Listener {
        [Register ("getListener", "()Lcom/caldeza/mobileEnablement/pushProvisioning/CaldezaPushProvisioningListener;", "GetGetListenerHandler:Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterfaceInvoker, PushProvAndroidBindingLib")]
        get;
    }

    /// <summary>
    /// Returns void and takes no listener, so the outcome comes back through SupportedWalletSuccess
    /// or SupportedWalletFailure on the Listener property, not from this call.
    /// </summary>
    [Android.Runtime.RegisterAttribute ("getSupportedWallets", "(Lcom/caldeza/mobileEnablement/pushProvisioning/VPSupportedWalletRequest;)V", "GetGetSupportedWallets_Lcom_caldeza_mobileEnablement_pushProvisioning_VPSupportedWalletRequest_Handler:Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterfaceInvoker, PushProvAndroidBindingLib")]
    void GetSupportedWallets (Com.Caldeza.MobileEnablement.PushProvisioning.VPSupportedWalletRequest request);

    /// <summary>
    /// Unlike GetSupportedWallets, the result goes to the listener passed in here rather than to
    /// the Listener property.
    /// </summary>
    [Android.Runtime.RegisterAttribute ("getTokenDetails", "(Lcom/caldeza/mobileEnablement/pushProvisioning/VPTokenDetailsRequest;Lcom/caldeza/mobileEnablement/pushProvisioning/VPTokenDetailsListener;)V", "GetGetTokenDetails_Lcom_caldeza_mobileEnablement_pushProvisioning_VPTokenDetailsRequest_Lcom_caldeza_mobileEnablement_pushProvisioning_VPTokenDetailsListener_Handler:Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterfaceInvoker, PushProvAndroidBindingLib")]
    void GetTokenDetails (Com.Caldeza.MobileEnablement.PushProvisioning.VPTokenDetailsRequest request, Com.Caldeza.MobileEnablement.PushProvisioning.IVPTokenDetailsListener listener);

    /// <summary>
    /// Takes no arguments and returns nothing; the result reaches InitializationSuccess or
    /// InitializationFailure on the Listener property.
    /// </summary>
    [Register ("initialize", "()V", "GetInitializeHandler:Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterfaceInvoker, PushProvAndroidBindingLib")]
    void Initialize ();

    /// <summary>
    /// The wallet is chosen by a VPSupportedWalletCode value; the JNI signature ties it to that
    /// exact Java type.
    /// </summary>
    [Android.Runtime.RegisterAttribute ("setupWallet", "(Lcom/caldeza/mobileEnablement/pushProvisioning/VPSupportedWalletCode;)V", "GetSetupWallet_Lcom_caldeza_mobileEnablement_pushProvisioning_VPSupportedWalletCode_Handler:Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterfaceInvoker, PushProvAndroidBindingLib")]
    void SetupWallet (Com.Caldeza.MobileEnablement.PushProvisioning.VPSupportedWalletCode walletCode);

    /// <summary>
    /// Needs an Android Context in addition to the request; the outcome is reported through
    /// CardProvisioningSuccess or CardProvisioningFailure on the Listener property.
    /// </summary>
    [Android.Runtime.RegisterAttribute ("startCardProvisioning", "(Landroid/content/Context;Lcom/caldeza/mobileEnablement/pushProvisioning/VPCardProvisioningRequest;)V", "GetStartCardProvisioning_Landroid_content_Context_Lcom_caldeza_mobileEnablement_pushProvisioning_VPCardProvisioningRequest_Handler:Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterfaceInvoker, PushProvAndroidBindingLib")]
    void StartCardProvisioning (Context context, Com.Caldeza.MobileEnablement.PushProvisioning.VPCardProvisioningRequest request);

    /// <summary>
    /// The per-call listener receives the outcome, and the method itself returns void.
    /// </summary>
    [Android.Runtime.RegisterAttribute ("updateTokenStatus", "(Lcom/caldeza/mobileEnablement/pushProvisioning/VPUpdateTokenStatusRequest;Lcom/caldeza/mobileEnablement/pushProvisioning/VPUpdateTokenStatusListener;)V", "GetUpdateTokenStatus_Lcom_caldeza_mobileEnablement_pushProvisioning_VPUpdateTokenStatusRequest_Lcom_caldeza_mobileEnablement_pushProvisioning_VPUpdateTokenStatusListener_Handler:Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterfaceInvoker, PushProvAndroidBindingLib")]
    void UpdateTokenStatus (Com.Caldeza.MobileEnablement.PushProvisioning.VPUpdateTokenStatusRequest request, Com.Caldeza.MobileEnablement.PushProvisioning.IVPUpdateTokenStatusListener listener);

    /// <summary>
    /// The outcome is reported to the given IVPVerifyWalletListener and not to the Listener
    /// property.
    /// </summary>
    [Android.Runtime.RegisterAttribute ("verifyWallet", "(Lcom/caldeza/mobileEnablement/pushProvisioning/VPVerifyWalletRequest;Lcom/caldeza/mobileEnablement/pushProvisioning/VPVerifyWalletListener;)V", "GetVerifyWallet_Lcom_caldeza_mobileEnablement_pushProvisioning_VPVerifyWalletRequest_Lcom_caldeza_mobileEnablement_pushProvisioning_VPVerifyWalletListener_Handler:Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterfaceInvoker, PushProvAndroidBindingLib")]
    void VerifyWallet (Com.Caldeza.MobileEnablement.PushProvisioning.VPVerifyWalletRequest request, Com.Caldeza.MobileEnablement.PushProvisioning.IVPVerifyWalletListener listener);
}
