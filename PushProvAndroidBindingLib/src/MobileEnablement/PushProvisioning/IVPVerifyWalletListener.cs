/*
 * Lets a verify-wallet listener be used from both sides of JNI. Managed code calls a Java listener
 * through the invoker, and Java calls a managed listener through the n_ methods. Each callback
 * carries the push-provisioning interface instance along with either a VPError or a
 * VPVerifyWalletResponse. The invoker validates the handle, keeps a global reference to the
 * listener's class for method lookups, and caches each method ID and delegate on first use.
 */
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

/// <summary>
/// Invoker that lets a Java object implementing VPVerifyWalletListener be called through the managed
/// IVPVerifyWalletListener interface, and whose connectors let Java call a managed implementation.
/// </summary>
[global::Android.Runtime.Register ("com/caldeza/mobileEnablement/pushProvisioning/VPVerifyWalletListener", DoNotGenerateAcw=true)]
internal class IVPVerifyWalletListenerInvoker : global::Java.Lang.Object, IVPVerifyWalletListener {

    /// <summary>
    /// Member table shared by all instances, binding the Java name VPVerifyWalletListener to this
    /// invoker. Validate and ThresholdType both depend on it.
    /// </summary>
    static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileEnablement/pushProvisioning/VPVerifyWalletListener", typeof (IVPVerifyWalletListenerInvoker));

    /// <summary>
    /// Handle of the listener interface class, against which Validate tests incoming objects.
    /// </summary>
    static IntPtr java_class_ref {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    /// <summary>
    /// Hands this member table to the base object.
    /// </summary>
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get { return _members; }
    }

    /// <summary>
    /// The wrapped listener's concrete class, from class_ref.
    /// </summary>
    protected override IntPtr ThresholdClass {
        get { return class_ref; }
    }

    /// <summary>
    /// The managed type registered in _members.
    /// </summary>
    protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Global reference to the listener's runtime class. It lives from the constructor until
    /// Dispose and backs each GetMethodID lookup.
    /// </summary>
    IntPtr class_ref;

    /// <summary>
    /// Evaluated as the base-constructor argument, so an object of the wrong type is never stored.
    /// </summary>
    static IntPtr Validate (IntPtr handle)
    {
        // Throws InvalidCastException with the actual Java class name when the object does not
        // implement VPVerifyWalletListener.
        if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
            throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.mobileEnablement.pushProvisioning.VPVerifyWalletListener"));
        // A valid handle is returned unchanged.
        return handle;
    }

    protected override void Dispose (bool disposing)
    {
        // Deletes the global class reference only if it is still set.
        if (this.class_ref != IntPtr.Zero)
            JNIEnv.DeleteGlobalRef (this.class_ref);
        // Reset to zero so that disposing again does not delete the same reference.
        this.class_ref = IntPtr.Zero;
        // The base disposal follows and releases the object handle.
        base.Dispose (disposing);
    }

    /// <summary>
    /// Validation and base construction come first, because the body reads Handle.
    /// </summary>
    public IVPVerifyWalletListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
    {
        // Local class reference, valid only until the current native frame returns.
        IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
        // Promoted to global so that later method lookups still have a valid class.
        this.class_ref = JNIEnv.NewGlobalRef (local_ref);
        // The local reference is freed now that the global one holds the class.
        JNIEnv.DeleteLocalRef (local_ref);
    }

    /// <summary>
    /// Delegate cache for Java calling verifyWalletFailure on a managed listener; it is built on
    /// first request.
    /// </summary>
    static Delegate? cb_verifyWalletFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_;
#pragma warning disable 0169
    /// <summary>
    /// Connector named in the Register attribute on VerifyWalletFailure.
    /// </summary>
    static Delegate GetVerifyWalletFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_Handler ()
    {
        if (cb_verifyWalletFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_ is null)
            cb_verifyWalletFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_VerifyWalletFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_);
        return cb_verifyWalletFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_;
    }

    /// <summary>
    /// Java-to-managed entry. The interface and error references are borrowed from the JNI caller.
    /// </summary>
    static void n_VerifyWalletFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pushProvisioningInterface, IntPtr native_error)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.IVPVerifyWalletListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The interface that ran verifyWallet is resolved to its managed view without taking
        // ownership.
        global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface pushProvisioningInterface = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface> (native_pushProvisioningInterface, JniHandleOwnership.DoNotTransfer)!;
        // The error is resolved as a VPError; the ! does not test for null.
        global::Com.Caldeza.MobileEnablement.PushProvisioning.VPError error = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.VPError> (native_error, JniHandleOwnership.DoNotTransfer)!;
        // Forwards the interface first and the error second, matching the Java order.
        __this.VerifyWalletFailure (pushProvisioningInterface, error);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for verifyWalletFailure.
    /// </summary>
    IntPtr id_verifyWalletFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_;
    public unsafe void VerifyWalletFailure (global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface pushProvisioningInterface, global::Com.Caldeza.MobileEnablement.PushProvisioning.VPError error)
    {
        // Resolved once by name and full signature against the listener's concrete class.
        if (id_verifyWalletFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_ == IntPtr.Zero)
            id_verifyWalletFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_ = JNIEnv.GetMethodID (class_ref, "verifyWalletFailure", "(Lcom/caldeza/mobileEnablement/pushProvisioning/CaldezaPushProvisioningInterface;Lcom/caldeza/mobileEnablement/pushProvisioning/VPError;)V");
        // Two slots, in signature order.
        JValue* __args = stackalloc JValue [2];
        __args [0] = new JValue (pushProvisioningInterface == null ? IntPtr.Zero : ((global::Java.Lang.Object) pushProvisioningInterface).Handle);
        // A null error is passed to Java as null.
        __args [1] = new JValue (error == null ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
        // Calls the Java listener's failure callback.
        JNIEnv.CallVoidMethod (Handle, id_verifyWalletFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_, __args);
    }

    /// <summary>
    /// Delegate cache for Java calling verifyWalletSuccess on a managed listener.
    /// </summary>
    static Delegate? cb_verifyWalletSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPVerifyWalletResponse_;
#pragma warning disable 0169
    /// <summary>
    /// Connector for VerifyWalletSuccess; the delegate takes two object handles after the receiver.
    /// </summary>
    static Delegate GetVerifyWalletSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPVerifyWalletResponse_Handler ()
    {
        if (cb_verifyWalletSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPVerifyWalletResponse_ is null)
            cb_verifyWalletSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPVerifyWalletResponse_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_VerifyWalletSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPVerifyWalletResponse_);
        return cb_verifyWalletSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPVerifyWalletResponse_;
    }

    /// <summary>
    /// Java-to-managed entry; native_response refers to a VPVerifyWalletResponse.
    /// </summary>
    static void n_VerifyWalletSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPVerifyWalletResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pushProvisioningInterface, IntPtr native_response)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.IVPVerifyWalletListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface pushProvisioningInterface = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface> (native_pushProvisioningInterface, JniHandleOwnership.DoNotTransfer)!;
        // The response is resolved to its managed wrapper without taking ownership.
        global::Com.Caldeza.MobileEnablement.PushProvisioning.VPVerifyWalletResponse response = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.VPVerifyWalletResponse> (native_response, JniHandleOwnership.DoNotTransfer)!;
        __this.VerifyWalletSuccess (pushProvisioningInterface, response);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for verifyWalletSuccess.
    /// </summary>
    IntPtr id_verifyWalletSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPVerifyWalletResponse_;
    public unsafe void VerifyWalletSuccess (global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface pushProvisioningInterface, global::Com.Caldeza.MobileEnablement.PushProvisioning.VPVerifyWalletResponse response)
    {
        // The signature ends in VPVerifyWalletResponse, so this lookup cannot resolve to the
        // failure method.
        if (id_verifyWalletSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPVerifyWalletResponse_ == IntPtr.Zero)
            id_verifyWalletSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPVerifyWalletResponse_ = JNIEnv.GetMethodID (class_ref, "verifyWalletSuccess", "(Lcom/caldeza/mobileEnablement/pushProvisioning/CaldezaPushProvisioningInterface;Lcom/caldeza/mobileEnablement/pushProvisioning/VPVerifyWalletResponse;)V");
        // Slot 0 is the interface and slot 1 the response.
        JValue* __args = stackalloc JValue [2];
        __args [0] = new JValue (pushProvisioningInterface == null ? IntPtr.Zero : ((global::Java.Lang.Object) pushProvisioningInterface).Handle);
        __args [1] = new JValue (response == null ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
        // Invokes verifyWalletSuccess on the wrapped Java listener.
        JNIEnv.CallVoidMethod (Handle, id_verifyWalletSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPVerifyWalletResponse_, __args);
    }
}
