/*
 * Carries the results of push-provisioning operations between Java and managed code over JNI. The
 * interface pairs a success callback and a failure callback for each of initialization, wallet
 * listing and card provisioning. Every callback takes the interface instance that raised it plus
 * either a response or a VPError. A Java-implemented listener is wrapped by the invoker, which
 * checks its type, holds its class with a global reference and looks up each callback's method ID
 * on first use. When Java calls back into a managed listener, the callback's cached delegate runs
 * the matching n_ method, which resolves both arguments and forwards them.
 */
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

/// <summary>
/// Invoker that lets a Java object implementing CaldezaPushProvisioningListener be called through the managed
/// ICaldezaPushProvisioningListener interface, and whose connectors let Java call a managed implementation.
/// </summary>
[global::Android.Runtime.Register ("com/caldeza/mobileEnablement/pushProvisioning/CaldezaPushProvisioningListener", DoNotGenerateAcw=true)]
internal class ICaldezaPushProvisioningListenerInvoker : global::Java.Lang.Object, ICaldezaPushProvisioningListener {

    /// <summary>
    /// Member table shared by all instances. It binds the Java listener interface name to this
    /// invoker type, and both Validate and ThresholdType read from it.
    /// </summary>
    static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileEnablement/pushProvisioning/CaldezaPushProvisioningListener", typeof (ICaldezaPushProvisioningListenerInvoker));

    /// <summary>
    /// Class handle of the listener interface, used only to test instances in Validate.
    /// </summary>
    static IntPtr java_class_ref {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    /// <summary>
    /// Gives the base object this listener's member table.
    /// </summary>
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get { return _members; }
    }

    /// <summary>
    /// The concrete class of the wrapped listener, taken from class_ref.
    /// </summary>
    protected override IntPtr ThresholdClass {
        get { return class_ref; }
    }

    /// <summary>
    /// The managed type stored in _members.
    /// </summary>
    protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Global reference to the wrapped listener's runtime class. It is set in the constructor, read
    /// by every method-ID lookup and freed in Dispose.
    /// </summary>
    IntPtr class_ref;

    /// <summary>
    /// Runs before the base constructor, so a handle that is not a listener is refused before it is
    /// stored.
    /// </summary>
    static IntPtr Validate (IntPtr handle)
    {
        // Fails with an InvalidCastException that names both the object's real Java class and the
        // listener interface.
        if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
            throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.mobileEnablement.pushProvisioning.CaldezaPushProvisioningListener"));
        // The handle passes through untouched when the check succeeds.
        return handle;
    }

    protected override void Dispose (bool disposing)
    {
        // Deletes the global class reference only while it is still live.
        if (this.class_ref != IntPtr.Zero)
            JNIEnv.DeleteGlobalRef (this.class_ref);
        // Zeroing the field stops a second Dispose from deleting the reference again.
        this.class_ref = IntPtr.Zero;
        // The base then releases the listener's own handle.
        base.Dispose (disposing);
    }

    /// <summary>
    /// Validate runs first, then base construction, then the class lookup, which needs Handle to be
    /// set already.
    /// </summary>
    public ICaldezaPushProvisioningListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
    {
        // Local reference to the runtime class, valid only within the current JNI frame.
        IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
        // Kept as a global reference so that later callbacks can still look methods up on it.
        this.class_ref = JNIEnv.NewGlobalRef (local_ref);
        // The local reference is released as soon as the global one exists.
        JNIEnv.DeleteLocalRef (local_ref);
    }

    /// <summary>
    /// Delegate cache for Java calling cardProvisioningFailure on a managed listener; it is null
    /// until first needed.
    /// </summary>
    static Delegate? cb_cardProvisioningFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_;
#pragma warning disable 0169
    /// <summary>
    /// Connector named in the Register attribute on CardProvisioningFailure; it creates the
    /// delegate once.
    /// </summary>
    static Delegate GetCardProvisioningFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_Handler ()
    {
        if (cb_cardProvisioningFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_ is null)
            cb_cardProvisioningFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_CardProvisioningFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_);
        return cb_cardProvisioningFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_;
    }

    /// <summary>
    /// Java-to-managed entry. The receiver is the listener, native_pushProvisioningInterface is the
    /// object that ran the operation and native_error holds the failure details; all three are
    /// borrowed from the JNI caller.
    /// </summary>
    static void n_CardProvisioningFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pushProvisioningInterface, IntPtr native_error)
    {
        // Resolves the listener's managed peer.
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The interface argument is resolved to ICaldezaPushProvisioningInterface. For a Java
        // object with no managed peer, the Register attribute on that interface names
        // ICaldezaPushProvisioningInterfaceInvoker as the wrapper to create.
        global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface pushProvisioningInterface = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface> (native_pushProvisioningInterface, JniHandleOwnership.DoNotTransfer)!;
        // The VPError is resolved without taking ownership; the ! does not test for null.
        global::Com.Caldeza.MobileEnablement.PushProvisioning.VPError error = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.VPError> (native_error, JniHandleOwnership.DoNotTransfer)!;
        // Forwards in Java's argument order: the interface first, the error second.
        __this.CardProvisioningFailure (pushProvisioningInterface, error);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for cardProvisioningFailure on this wrapped listener.
    /// </summary>
    IntPtr id_cardProvisioningFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_;
    public unsafe void CardProvisioningFailure (global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface pushProvisioningInterface, global::Com.Caldeza.MobileEnablement.PushProvisioning.VPError error)
    {
        // Looked up once, by name and by the signature that takes the interface and then a
        // VPError.
        if (id_cardProvisioningFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_ == IntPtr.Zero)
            id_cardProvisioningFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_ = JNIEnv.GetMethodID (class_ref, "cardProvisioningFailure", "(Lcom/caldeza/mobileEnablement/pushProvisioning/CaldezaPushProvisioningInterface;Lcom/caldeza/mobileEnablement/pushProvisioning/VPError;)V");
        // Two slots, in signature order.
        JValue* __args = stackalloc JValue [2];
        // The interface argument is passed by its existing handle, or as Java null.
        __args [0] = new JValue (pushProvisioningInterface == null ? IntPtr.Zero : ((global::Java.Lang.Object) pushProvisioningInterface).Handle);
        // The error is passed the same way.
        __args [1] = new JValue (error == null ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
        // Invokes cardProvisioningFailure on the wrapped Java listener.
        JNIEnv.CallVoidMethod (Handle, id_cardProvisioningFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_, __args);
    }

    /// <summary>
    /// Delegate cache for Java calling cardProvisioningSuccess on a managed listener.
    /// </summary>
    static Delegate? cb_cardProvisioningSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPCardProvisioningResponse_;
#pragma warning disable 0169
    /// <summary>
    /// Connector for CardProvisioningSuccess, built on first request and reused.
    /// </summary>
    static Delegate GetCardProvisioningSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPCardProvisioningResponse_Handler ()
    {
        if (cb_cardProvisioningSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPCardProvisioningResponse_ is null)
            cb_cardProvisioningSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPCardProvisioningResponse_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_CardProvisioningSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPCardProvisioningResponse_);
        return cb_cardProvisioningSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPCardProvisioningResponse_;
    }

    /// <summary>
    /// Java-to-managed entry. The second argument is a VPCardProvisioningResponse rather than a
    /// VPError, but the marshaling follows the failure path.
    /// </summary>
    static void n_CardProvisioningSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPCardProvisioningResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pushProvisioningInterface, IntPtr native_response)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The originating interface is resolved first, without taking ownership.
        global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface pushProvisioningInterface = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface> (native_pushProvisioningInterface, JniHandleOwnership.DoNotTransfer)!;
        // The response is resolved to its managed wrapper, also borrowed.
        global::Com.Caldeza.MobileEnablement.PushProvisioning.VPCardProvisioningResponse response = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.VPCardProvisioningResponse> (native_response, JniHandleOwnership.DoNotTransfer)!;
        __this.CardProvisioningSuccess (pushProvisioningInterface, response);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for cardProvisioningSuccess.
    /// </summary>
    IntPtr id_cardProvisioningSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPCardProvisioningResponse_;
    public unsafe void CardProvisioningSuccess (global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface pushProvisioningInterface, global::Com.Caldeza.MobileEnablement.PushProvisioning.VPCardProvisioningResponse response)
    {
        // The signature ends in VPCardProvisioningResponse, so this ID can never be the failure
        // callback's, even though the first parameter is the same.
        if (id_cardProvisioningSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPCardProvisioningResponse_ == IntPtr.Zero)
            id_cardProvisioningSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPCardProvisioningResponse_ = JNIEnv.GetMethodID (class_ref, "cardProvisioningSuccess", "(Lcom/caldeza/mobileEnablement/pushProvisioning/CaldezaPushProvisioningInterface;Lcom/caldeza/mobileEnablement/pushProvisioning/VPCardProvisioningResponse;)V");
        // Slot 0 is the interface and slot 1 the response.
        JValue* __args = stackalloc JValue [2];
        __args [0] = new JValue (pushProvisioningInterface == null ? IntPtr.Zero : ((global::Java.Lang.Object) pushProvisioningInterface).Handle);
        // A null response is passed to Java as null.
        __args [1] = new JValue (response == null ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
        JNIEnv.CallVoidMethod (Handle, id_cardProvisioningSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPCardProvisioningResponse_, __args);
    }

    /// <summary>
    /// Delegate cache for Java calling initializationFailure on a managed listener.
    /// </summary>
    static Delegate? cb_initializationFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_;
#pragma warning disable 0169
    /// <summary>
    /// Connector for InitializationFailure; the delegate type takes two object handles after the
    /// receiver.
    /// </summary>
    static Delegate GetInitializationFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_Handler ()
    {
        if (cb_initializationFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_ is null)
            cb_initializationFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_InitializationFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_);
        return cb_initializationFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_;
    }

    /// <summary>
    /// Java-to-managed entry for initializationFailure, with borrowed interface and error
    /// references.
    /// </summary>
    static void n_InitializationFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pushProvisioningInterface, IntPtr native_error)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The interface that attempted initialization is resolved to its managed view.
        global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface pushProvisioningInterface = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface> (native_pushProvisioningInterface, JniHandleOwnership.DoNotTransfer)!;
        // The error is resolved as a VPError, the same type that the other failure callbacks here
        // use.
        global::Com.Caldeza.MobileEnablement.PushProvisioning.VPError error = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.VPError> (native_error, JniHandleOwnership.DoNotTransfer)!;
        __this.InitializationFailure (pushProvisioningInterface, error);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for initializationFailure.
    /// </summary>
    IntPtr id_initializationFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_;
    public unsafe void InitializationFailure (global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface pushProvisioningInterface, global::Com.Caldeza.MobileEnablement.PushProvisioning.VPError error)
    {
        // Resolved on first use, by name and signature, against the wrapped listener's class.
        if (id_initializationFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_ == IntPtr.Zero)
            id_initializationFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_ = JNIEnv.GetMethodID (class_ref, "initializationFailure", "(Lcom/caldeza/mobileEnablement/pushProvisioning/CaldezaPushProvisioningInterface;Lcom/caldeza/mobileEnablement/pushProvisioning/VPError;)V");
        // Two arguments, in the order of the JNI signature.
        JValue* __args = stackalloc JValue [2];
        __args [0] = new JValue (pushProvisioningInterface == null ? IntPtr.Zero : ((global::Java.Lang.Object) pushProvisioningInterface).Handle);
        __args [1] = new JValue (error == null ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
        // Calls the Java listener; any null argument reached it as Java null.
        JNIEnv.CallVoidMethod (Handle, id_initializationFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_, __args);
    }

    /// <summary>
    /// Delegate cache for Java calling initializationSuccess on a managed listener.
    /// </summary>
    static Delegate? cb_initializationSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPInitResponse_;
#pragma warning disable 0169
    /// <summary>
    /// Connector for InitializationSuccess.
    /// </summary>
    static Delegate GetInitializationSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPInitResponse_Handler ()
    {
        if (cb_initializationSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPInitResponse_ is null)
            cb_initializationSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPInitResponse_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_InitializationSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPInitResponse_);
        return cb_initializationSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPInitResponse_;
    }

    /// <summary>
    /// Java-to-managed entry; native_response refers to a VPInitResponse.
    /// </summary>
    static void n_InitializationSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPInitResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pushProvisioningInterface, IntPtr native_response)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface pushProvisioningInterface = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface> (native_pushProvisioningInterface, JniHandleOwnership.DoNotTransfer)!;
        // The init response is resolved to its managed wrapper without taking ownership.
        global::Com.Caldeza.MobileEnablement.PushProvisioning.VPInitResponse response = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.VPInitResponse> (native_response, JniHandleOwnership.DoNotTransfer)!;
        __this.InitializationSuccess (pushProvisioningInterface, response);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for initializationSuccess.
    /// </summary>
    IntPtr id_initializationSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPInitResponse_;
    public unsafe void InitializationSuccess (global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface pushProvisioningInterface, global::Com.Caldeza.MobileEnablement.PushProvisioning.VPInitResponse response)
    {
        // Only a method whose second parameter is VPInitResponse matches this lookup.
        if (id_initializationSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPInitResponse_ == IntPtr.Zero)
            id_initializationSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPInitResponse_ = JNIEnv.GetMethodID (class_ref, "initializationSuccess", "(Lcom/caldeza/mobileEnablement/pushProvisioning/CaldezaPushProvisioningInterface;Lcom/caldeza/mobileEnablement/pushProvisioning/VPInitResponse;)V");
        // Slot 0 is the interface and slot 1 the init response.
        JValue* __args = stackalloc JValue [2];
        __args [0] = new JValue (pushProvisioningInterface == null ? IntPtr.Zero : ((global::Java.Lang.Object) pushProvisioningInterface).Handle);
        __args [1] = new JValue (response == null ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
        // Invokes initializationSuccess on the wrapped Java listener.
        JNIEnv.CallVoidMethod (Handle, id_initializationSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPInitResponse_, __args);
    }

    /// <summary>
    /// Delegate cache for Java calling supportedWalletFailure on a managed listener.
    /// </summary>
    static Delegate? cb_supportedWalletFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_;
#pragma warning disable 0169
    /// <summary>
    /// Connector for SupportedWalletFailure.
    /// </summary>
    static Delegate GetSupportedWalletFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_Handler ()
    {
        if (cb_supportedWalletFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_ is null)
            cb_supportedWalletFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SupportedWalletFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_);
        return cb_supportedWalletFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_;
    }

    /// <summary>
    /// Java-to-managed entry for supportedWalletFailure.
    /// </summary>
    static void n_SupportedWalletFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pushProvisioningInterface, IntPtr native_error)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface pushProvisioningInterface = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface> (native_pushProvisioningInterface, JniHandleOwnership.DoNotTransfer)!;
        // The error is resolved as a borrowed VPError; the ! leaves any null unchecked.
        global::Com.Caldeza.MobileEnablement.PushProvisioning.VPError error = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.VPError> (native_error, JniHandleOwnership.DoNotTransfer)!;
        __this.SupportedWalletFailure (pushProvisioningInterface, error);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for supportedWalletFailure.
    /// </summary>
    IntPtr id_supportedWalletFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_;
    public unsafe void SupportedWalletFailure (global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface pushProvisioningInterface, global::Com.Caldeza.MobileEnablement.PushProvisioning.VPError error)
    {
        // Looked up by name and by the same parameter list as the other failure callbacks; only
        // the method name tells them apart.
        if (id_supportedWalletFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_ == IntPtr.Zero)
            id_supportedWalletFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_ = JNIEnv.GetMethodID (class_ref, "supportedWalletFailure", "(Lcom/caldeza/mobileEnablement/pushProvisioning/CaldezaPushProvisioningInterface;Lcom/caldeza/mobileEnablement/pushProvisioning/VPError;)V");
        // Two slots: the interface, then the error.
        JValue* __args = stackalloc JValue [2];
        __args [0] = new JValue (pushProvisioningInterface == null ? IntPtr.Zero : ((global::Java.Lang.Object) pushProvisioningInterface).Handle);
        __args [1] = new JValue (error == null ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
        // Calls the failure callback on the Java listener.
        JNIEnv.CallVoidMethod (Handle, id_supportedWalletFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_, __args);
    }

    /// <summary>
    /// Delegate cache for Java calling supportedWalletSuccess on a managed listener.
    /// </summary>
    static Delegate? cb_supportedWalletSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPSupportedWalletResponse_;
#pragma warning disable 0169
    /// <summary>
    /// Connector for SupportedWalletSuccess.
    /// </summary>
    static Delegate GetSupportedWalletSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPSupportedWalletResponse_Handler ()
    {
        if (cb_supportedWalletSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPSupportedWalletResponse_ is null)
            cb_supportedWalletSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPSupportedWalletResponse_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SupportedWalletSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPSupportedWalletResponse_);
        return cb_supportedWalletSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPSupportedWalletResponse_;
    }

    /// <summary>
    /// Java-to-managed entry; native_response refers to a VPSupportedWalletResponse.
    /// </summary>
    static void n_SupportedWalletSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPSupportedWalletResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pushProvisioningInterface, IntPtr native_response)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface pushProvisioningInterface = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface> (native_pushProvisioningInterface, JniHandleOwnership.DoNotTransfer)!;
        // The wallet response is resolved to its managed wrapper without taking ownership.
        global::Com.Caldeza.MobileEnablement.PushProvisioning.VPSupportedWalletResponse response = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.VPSupportedWalletResponse> (native_response, JniHandleOwnership.DoNotTransfer)!;
        __this.SupportedWalletSuccess (pushProvisioningInterface, response);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for supportedWalletSuccess.
    /// </summary>
    IntPtr id_supportedWalletSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPSupportedWalletResponse_;
    public unsafe void SupportedWalletSuccess (global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface pushProvisioningInterface, global::Com.Caldeza.MobileEnablement.PushProvisioning.VPSupportedWalletResponse response)
    {
        // The signature's second type is VPSupportedWalletResponse, which tells this method apart
        // from the failure callback.
        if (id_supportedWalletSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPSupportedWalletResponse_ == IntPtr.Zero)
            id_supportedWalletSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPSupportedWalletResponse_ = JNIEnv.GetMethodID (class_ref, "supportedWalletSuccess", "(Lcom/caldeza/mobileEnablement/pushProvisioning/CaldezaPushProvisioningInterface;Lcom/caldeza/mobileEnablement/pushProvisioning/VPSupportedWalletResponse;)V");
        // Slot 0 is the interface and slot 1 the wallet response.
        JValue* __args = stackalloc JValue [2];
        __args [0] = new JValue (pushProvisioningInterface == null ? IntPtr.Zero : ((global::Java.Lang.Object) pushProvisioningInterface).Handle);
        __args [1] = new JValue (response == null ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
        // Invokes supportedWalletSuccess on the wrapped Java listener.
        JNIEnv.CallVoidMethod (Handle, id_supportedWalletSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPSupportedWalletResponse_, __args);
    }
}
