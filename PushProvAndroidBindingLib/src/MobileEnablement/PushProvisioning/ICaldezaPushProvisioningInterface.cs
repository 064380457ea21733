/*
 * Connects managed code to a Java push-provisioning object over JNI, in both directions. Each
 * member of the interface carries a Register attribute that ties it to a Java method name, an
 * exact JNI signature and a handler on the invoker. When managed code holds a Java instance, the
 * invoker wraps its handle, checks its type and keeps a global reference to its class. It looks up
 * each method ID on first use and then calls through JNIEnv. When Java calls a managed
 * implementation, a delegate cached by a Get...Handler method runs the matching n_ method, which
 * resolves the managed peers and forwards the call. All the methods return void, so outcomes
 * arrive later through listeners.
 */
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
        // Java reaches a managed implementation's getter through the handler named in this
        // connector string: GetGetListenerHandler on the invoker, in PushProvAndroidBindingLib. If
        // that handler or the assembly is renamed without updating the string, the Java-to-managed
        // path breaks.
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

/// <summary>
/// Invoker that lets a Java object implementing CaldezaPushProvisioningInterface be called through the managed
/// ICaldezaPushProvisioningInterface interface, and whose connectors let Java call a managed implementation.
/// </summary>
[global::Android.Runtime.Register ("com/caldeza/mobileEnablement/pushProvisioning/CaldezaPushProvisioningInterface", DoNotGenerateAcw=true)]
internal class ICaldezaPushProvisioningInterfaceInvoker : global::Java.Lang.Object, ICaldezaPushProvisioningInterface {

    /// <summary>
    /// Built once for the type and shared by every invoker instance. It ties the Java interface
    /// name to this managed type, and both the class handle that Validate tests against and the
    /// type that ThresholdType reports come from it. The name here must therefore match the class's
    /// Register attribute.
    /// </summary>
    static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileEnablement/pushProvisioning/CaldezaPushProvisioningInterface", typeof (ICaldezaPushProvisioningInterfaceInvoker));

    /// <summary>
    /// Handle of the Java interface class. It differs from class_ref, which is the concrete class
    /// of one wrapped object, and only Validate reads it.
    /// </summary>
    static IntPtr java_class_ref {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    /// <summary>
    /// Points the base Java.Lang.Object at this interface's member table instead of its own.
    /// </summary>
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get { return _members; }
    }

    /// <summary>
    /// Reports the concrete class of the wrapped object held in class_ref, not the interface class
    /// from _members; it reads IntPtr.Zero once Dispose has run.
    /// </summary>
    protected override IntPtr ThresholdClass {
        get { return class_ref; }
    }

    /// <summary>
    /// The managed type registered next to the Java interface name in _members.
    /// </summary>
    protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Global reference to the runtime class of the wrapped object. The constructor sets it, every
    /// GetMethodID lookup below reads it, and Dispose frees it. Method IDs are therefore taken from
    /// the class that actually implements the interface, not from the interface itself.
    /// </summary>
    IntPtr class_ref;

    /// <summary>
    /// Runs inside the base(...) argument list, so an object that does not implement the Java
    /// interface is turned away before the base constructor stores its handle.
    /// </summary>
    static IntPtr Validate (IntPtr handle)
    {
        // JNI instance test against the interface class. On failure, the message names the
        // object's actual Java class next to the expected interface, and the exception stops
        // construction, so no invoker is left behind.
        if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
            throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.mobileEnablement.pushProvisioning.CaldezaPushProvisioningInterface"));
        // Returned unchanged so the check can sit inline as the base-constructor argument.
        return handle;
    }

    protected override void Dispose (bool disposing)
    {
        // Only a live global reference is deleted. Zero means the field was never set or an
        // earlier Dispose already freed it.
        if (this.class_ref != IntPtr.Zero)
            JNIEnv.DeleteGlobalRef (this.class_ref);
        // Clearing the field makes a repeated Dispose skip DeleteGlobalRef. Example: on the first
        // call class_ref is non-zero, so it is deleted and zeroed; on a second call the test fails
        // and nothing is freed twice.
        this.class_ref = IntPtr.Zero;
        // The base class releases the object's own handle only after this type's class reference
        // is gone.
        base.Dispose (disposing);
    }

    /// <summary>
    /// The steps run in this order: Validate checks the raw handle, the base constructor stores it
    /// under the caller's ownership rule, and only then can the body read Handle to fetch the
    /// class.
    /// </summary>
    public ICaldezaPushProvisioningInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
    {
        // GetObjectClass returns a local reference, which JNI keeps valid only until the current
        // native frame returns.
        IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
        // Promoting it to a global reference keeps the class usable for lookups in later calls,
        // including calls made on other threads.
        this.class_ref = JNIEnv.NewGlobalRef (local_ref);
        // Once the global reference exists, the local one is freed so it does not occupy the local
        // reference table.
        JNIEnv.DeleteLocalRef (local_ref);
    }

    /// <summary>
    /// Cache for the delegate that Java invokes when getListener is called on a managed
    /// implementation. It stays null until GetGetListenerHandler first runs and is reused after
    /// that.
    /// </summary>
    static Delegate? cb_getListener;
#pragma warning disable 0169
    /// <summary>
    /// Connector named in the Register attribute on the Listener getter. It is static, so one
    /// delegate serves every instance.
    /// </summary>
    static Delegate GetGetListenerHandler ()
    {
        // On the first call this wraps n_GetListener with JNINativeWrapper.CreateDelegate. The
        // delegate type in the cast must agree with n_GetListener's parameters: two IntPtrs in and
        // an IntPtr out.
        if (cb_getListener is null)
            cb_getListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetListener);
        return cb_getListener;
    }

    /// <summary>
    /// Java-to-managed entry. jnienv and native__this come from the JNI call, and the IntPtr this
    /// method returns becomes the Java method's result.
    /// </summary>
    static IntPtr n_GetListener (IntPtr jnienv, IntPtr native__this)
    {
        // DoNotTransfer is used because the reference to the Java receiver belongs to the JNI
        // caller. The ! asserts that a managed peer is found and performs no check of its own.
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // Wraps the managed listener in a fresh local reference, which Java receives as the value
        // of getListener.
        return JNIEnv.ToLocalJniHandle (__this.Listener);
    }
#pragma warning restore 0169

    /// <summary>
    /// Per-instance cache of the getListener method ID; IntPtr.Zero means the lookup has not run
    /// yet.
    /// </summary>
    IntPtr id_getListener;
    public unsafe global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningListener Listener {
        get {
            // The first read of Listener resolves the ID by name and exact JNI signature against
            // class_ref, and later reads reuse it. Example: three reads on one instance cost a
            // single GetMethodID call.
            if (id_getListener == IntPtr.Zero)
                id_getListener = JNIEnv.GetMethodID (class_ref, "getListener", "()Lcom/caldeza/mobileEnablement/pushProvisioning/CaldezaPushProvisioningListener;");
            // CallObjectMethod returns a local reference, and TransferLocalRef passes it to
            // GetObject, which then takes over releasing it. The ! assumes that Java returned a
            // listener.
            return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningListener> (JNIEnv.CallObjectMethod (Handle, id_getListener), JniHandleOwnership.TransferLocalRef)!;
        }
    }

    /// <summary>
    /// Delegate for Java calling getSupportedWallets on a managed implementation. The handler below
    /// builds it lazily and then keeps it.
    /// </summary>
    static Delegate? cb_getSupportedWallets_Lcom_caldeza_mobileEnablement_pushProvisioning_VPSupportedWalletRequest_;
#pragma warning disable 0169
    /// <summary>
    /// Connector named in the Register attribute on GetSupportedWallets.
    /// </summary>
    static Delegate GetGetSupportedWallets_Lcom_caldeza_mobileEnablement_pushProvisioning_VPSupportedWalletRequest_Handler ()
    {
        if (cb_getSupportedWallets_Lcom_caldeza_mobileEnablement_pushProvisioning_VPSupportedWalletRequest_ is null)
            cb_getSupportedWallets_Lcom_caldeza_mobileEnablement_pushProvisioning_VPSupportedWalletRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetSupportedWallets_Lcom_caldeza_mobileEnablement_pushProvisioning_VPSupportedWalletRequest_);
        return cb_getSupportedWallets_Lcom_caldeza_mobileEnablement_pushProvisioning_VPSupportedWalletRequest_;
    }

    /// <summary>
    /// Java-to-managed entry for getSupportedWallets; native_request is a reference owned by the
    /// JNI caller.
    /// </summary>
    static void n_GetSupportedWallets_Lcom_caldeza_mobileEnablement_pushProvisioning_VPSupportedWalletRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
    {
        // Resolves the managed object behind the Java receiver without taking ownership of its
        // handle.
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The request is turned into its managed wrapper the same way. The ! does not guard
        // against a null request; it only removes the nullable warning.
        global::Com.Caldeza.MobileEnablement.PushProvisioning.VPSupportedWalletRequest request = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.VPSupportedWalletRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
        // Control passes to the managed implementation, and nothing flows back to Java from this
        // call.
        __this.GetSupportedWallets (request);
    }
#pragma warning restore 0169

    /// <summary>
    /// Per-instance method-ID cache for getSupportedWallets, filled on the first managed call.
    /// </summary>
    IntPtr id_getSupportedWallets_Lcom_caldeza_mobileEnablement_pushProvisioning_VPSupportedWalletRequest_;
    public unsafe void GetSupportedWallets (global::Com.Caldeza.MobileEnablement.PushProvisioning.VPSupportedWalletRequest request)
    {
        // The lookup uses the full JNI signature, so it matches only a getSupportedWallets that
        // takes exactly one VPSupportedWalletRequest.
        if (id_getSupportedWallets_Lcom_caldeza_mobileEnablement_pushProvisioning_VPSupportedWalletRequest_ == IntPtr.Zero)
            id_getSupportedWallets_Lcom_caldeza_mobileEnablement_pushProvisioning_VPSupportedWalletRequest_ = JNIEnv.GetMethodID (class_ref, "getSupportedWallets", "(Lcom/caldeza/mobileEnablement/pushProvisioning/VPSupportedWalletRequest;)V");
        // One JValue per Java parameter; the signature lists one, so the length is 1. stackalloc
        // keeps the array on the stack for this call only.
        JValue* __args = stackalloc JValue [1];
        // A null request becomes IntPtr.Zero, which Java sees as null. Otherwise the wrapper's
        // existing handle is passed and no new reference is created.
        __args [0] = new JValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
        // Calls the method on the wrapped Java object, Handle, with the cached ID and the argument
        // array.
        JNIEnv.CallVoidMethod (Handle, id_getSupportedWallets_Lcom_caldeza_mobileEnablement_pushProvisioning_VPSupportedWalletRequest_, __args);
    }

    /// <summary>
    /// Delegate cache for the Java-to-managed getTokenDetails path; it is null until first
    /// requested.
    /// </summary>
    static Delegate? cb_getTokenDetails_Lcom_caldeza_mobileEnablement_pushProvisioning_VPTokenDetailsRequest_Lcom_caldeza_mobileEnablement_pushProvisioning_VPTokenDetailsListener_;
#pragma warning disable 0169
    /// <summary>
    /// Connector named in the Register attribute on GetTokenDetails. The delegate type it casts to
    /// must accept two object handles after the receiver, one for each Java parameter.
    /// </summary>
    static Delegate GetGetTokenDetails_Lcom_caldeza_mobileEnablement_pushProvisioning_VPTokenDetailsRequest_Lcom_caldeza_mobileEnablement_pushProvisioning_VPTokenDetailsListener_Handler ()
    {
        if (cb_getTokenDetails_Lcom_caldeza_mobileEnablement_pushProvisioning_VPTokenDetailsRequest_Lcom_caldeza_mobileEnablement_pushProvisioning_VPTokenDetailsListener_ is null)
            cb_getTokenDetails_Lcom_caldeza_mobileEnablement_pushProvisioning_VPTokenDetailsRequest_Lcom_caldeza_mobileEnablement_pushProvisioning_VPTokenDetailsListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetTokenDetails_Lcom_caldeza_mobileEnablement_pushProvisioning_VPTokenDetailsRequest_Lcom_caldeza_mobileEnablement_pushProvisioning_VPTokenDetailsListener_);
        return cb_getTokenDetails_Lcom_caldeza_mobileEnablement_pushProvisioning_VPTokenDetailsRequest_Lcom_caldeza_mobileEnablement_pushProvisioning_VPTokenDetailsListener_;
    }

    /// <summary>
    /// Entry for Java calling getTokenDetails on a managed implementation. Both the request and the
    /// listener are references borrowed from the caller.
    /// </summary>
    static void n_GetTokenDetails_Lcom_caldeza_mobileEnablement_pushProvisioning_VPTokenDetailsRequest_Lcom_caldeza_mobileEnablement_pushProvisioning_VPTokenDetailsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_listener)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The request handle is resolved to its managed wrapper without taking ownership.
        global::Com.Caldeza.MobileEnablement.PushProvisioning.VPTokenDetailsRequest request = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.VPTokenDetailsRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
        // The listener handle is resolved to the managed IVPTokenDetailsListener view that the
        // implementation will report to.
        global::Com.Caldeza.MobileEnablement.PushProvisioning.IVPTokenDetailsListener listener = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.IVPTokenDetailsListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
        // Forwards both objects in the order in which Java passed them.
        __this.GetTokenDetails (request, listener);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for getTokenDetails on this wrapped object.
    /// </summary>
    IntPtr id_getTokenDetails_Lcom_caldeza_mobileEnablement_pushProvisioning_VPTokenDetailsRequest_Lcom_caldeza_mobileEnablement_pushProvisioning_VPTokenDetailsListener_;
    public unsafe void GetTokenDetails (global::Com.Caldeza.MobileEnablement.PushProvisioning.VPTokenDetailsRequest request, global::Com.Caldeza.MobileEnablement.PushProvisioning.IVPTokenDetailsListener listener)
    {
        // Resolved once per instance, by name plus the two-parameter JNI signature.
        if (id_getTokenDetails_Lcom_caldeza_mobileEnablement_pushProvisioning_VPTokenDetailsRequest_Lcom_caldeza_mobileEnablement_pushProvisioning_VPTokenDetailsListener_ == IntPtr.Zero)
            id_getTokenDetails_Lcom_caldeza_mobileEnablement_pushProvisioning_VPTokenDetailsRequest_Lcom_caldeza_mobileEnablement_pushProvisioning_VPTokenDetailsListener_ = JNIEnv.GetMethodID (class_ref, "getTokenDetails", "(Lcom/caldeza/mobileEnablement/pushProvisioning/VPTokenDetailsRequest;Lcom/caldeza/mobileEnablement/pushProvisioning/VPTokenDetailsListener;)V");
        // Two slots match the two object parameters in the signature: index 0 is the request and
        // index 1 is the listener. Swapping them would give each Java parameter the wrong object.
        JValue* __args = stackalloc JValue [2];
        __args [0] = new JValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
        // A null listener is sent as Java null; nothing on this side checks for it.
        __args [1] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
        JNIEnv.CallVoidMethod (Handle, id_getTokenDetails_Lcom_caldeza_mobileEnablement_pushProvisioning_VPTokenDetailsRequest_Lcom_caldeza_mobileEnablement_pushProvisioning_VPTokenDetailsListener_, __args);
    }

    /// <summary>
    /// Delegate cache for Java calling initialize on a managed implementation.
    /// </summary>
    static Delegate? cb_initialize;
#pragma warning disable 0169
    /// <summary>
    /// Connector for Initialize; its delegate receives only the JNI environment and the receiver.
    /// </summary>
    static Delegate GetInitializeHandler ()
    {
        if (cb_initialize is null)
            cb_initialize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Initialize);
        return cb_initialize;
    }

    /// <summary>
    /// Java-to-managed entry for initialize; the receiver is the only object to resolve.
    /// </summary>
    static void n_Initialize (IntPtr jnienv, IntPtr native__this)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        __this.Initialize ();
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for initialize, which stays zero until the first call.
    /// </summary>
    IntPtr id_initialize;
    public unsafe void Initialize ()
    {
        if (id_initialize == IntPtr.Zero)
            id_initialize = JNIEnv.GetMethodID (class_ref, "initialize", "()V");
        // No JValue array is built because the ()V signature has no parameters, so this
        // CallVoidMethod overload takes just the receiver and the ID.
        JNIEnv.CallVoidMethod (Handle, id_initialize);
    }

    /// <summary>
    /// Delegate cache for the Java-to-managed setupWallet path.
    /// </summary>
    static Delegate? cb_setupWallet_Lcom_caldeza_mobileEnablement_pushProvisioning_VPSupportedWalletCode_;
#pragma warning disable 0169
    /// <summary>
    /// Connector for SetupWallet; it creates its delegate once and reuses it afterwards.
    /// </summary>
    static Delegate GetSetupWallet_Lcom_caldeza_mobileEnablement_pushProvisioning_VPSupportedWalletCode_Handler ()
    {
        if (cb_setupWallet_Lcom_caldeza_mobileEnablement_pushProvisioning_VPSupportedWalletCode_ is null)
            cb_setupWallet_Lcom_caldeza_mobileEnablement_pushProvisioning_VPSupportedWalletCode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetupWallet_Lcom_caldeza_mobileEnablement_pushProvisioning_VPSupportedWalletCode_);
        return cb_setupWallet_Lcom_caldeza_mobileEnablement_pushProvisioning_VPSupportedWalletCode_;
    }

    /// <summary>
    /// Entry for Java calling setupWallet on a managed implementation. The wallet code arrives as a
    /// borrowed object reference.
    /// </summary>
    static void n_SetupWallet_Lcom_caldeza_mobileEnablement_pushProvisioning_VPSupportedWalletCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_walletCode)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The wallet code is a Java object, not a primitive, so it is resolved to its managed
        // wrapper like any other reference.
        global::Com.Caldeza.MobileEnablement.PushProvisioning.VPSupportedWalletCode walletCode = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.VPSupportedWalletCode> (native_walletCode, JniHandleOwnership.DoNotTransfer)!;
        __this.SetupWallet (walletCode);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for setupWallet.
    /// </summary>
    IntPtr id_setupWallet_Lcom_caldeza_mobileEnablement_pushProvisioning_VPSupportedWalletCode_;
    public unsafe void SetupWallet (global::Com.Caldeza.MobileEnablement.PushProvisioning.VPSupportedWalletCode walletCode)
    {
        if (id_setupWallet_Lcom_caldeza_mobileEnablement_pushProvisioning_VPSupportedWalletCode_ == IntPtr.Zero)
            id_setupWallet_Lcom_caldeza_mobileEnablement_pushProvisioning_VPSupportedWalletCode_ = JNIEnv.GetMethodID (class_ref, "setupWallet", "(Lcom/caldeza/mobileEnablement/pushProvisioning/VPSupportedWalletCode;)V");
        // A single slot for the single VPSupportedWalletCode parameter.
        JValue* __args = stackalloc JValue [1];
        // Java null is sent when walletCode is null; otherwise its existing handle is used
        // directly.
        __args [0] = new JValue (walletCode == null ? IntPtr.Zero : ((global::Java.Lang.Object) walletCode).Handle);
        JNIEnv.CallVoidMethod (Handle, id_setupWallet_Lcom_caldeza_mobileEnablement_pushProvisioning_VPSupportedWalletCode_, __args);
    }

    /// <summary>
    /// Delegate cache for Java calling startCardProvisioning on a managed implementation.
    /// </summary>
    static Delegate? cb_startCardProvisioning_Landroid_content_Context_Lcom_caldeza_mobileEnablement_pushProvisioning_VPCardProvisioningRequest_;
#pragma warning disable 0169
    /// <summary>
    /// Connector for StartCardProvisioning; the delegate carries two object handles, the Context
    /// and the request.
    /// </summary>
    static Delegate GetStartCardProvisioning_Landroid_content_Context_Lcom_caldeza_mobileEnablement_pushProvisioning_VPCardProvisioningRequest_Handler ()
    {
        if (cb_startCardProvisioning_Landroid_content_Context_Lcom_caldeza_mobileEnablement_pushProvisioning_VPCardProvisioningRequest_ is null)
            cb_startCardProvisioning_Landroid_content_Context_Lcom_caldeza_mobileEnablement_pushProvisioning_VPCardProvisioningRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_StartCardProvisioning_Landroid_content_Context_Lcom_caldeza_mobileEnablement_pushProvisioning_VPCardProvisioningRequest_);
        return cb_startCardProvisioning_Landroid_content_Context_Lcom_caldeza_mobileEnablement_pushProvisioning_VPCardProvisioningRequest_;
    }

    /// <summary>
    /// Java-to-managed entry; native_context and native_request arrive in the order of the Java
    /// parameters.
    /// </summary>
    static void n_StartCardProvisioning_Landroid_content_Context_Lcom_caldeza_mobileEnablement_pushProvisioning_VPCardProvisioningRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_request)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The Android Context handle is mapped to its managed Android.Content.Context peer without
        // taking ownership.
        global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
        // The request is resolved next, the same way, and both are passed on in Java's order.
        global::Com.Caldeza.MobileEnablement.PushProvisioning.VPCardProvisioningRequest request = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.VPCardProvisioningRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
        __this.StartCardProvisioning (context, request);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for startCardProvisioning.
    /// </summary>
    IntPtr id_startCardProvisioning_Landroid_content_Context_Lcom_caldeza_mobileEnablement_pushProvisioning_VPCardProvisioningRequest_;
    public unsafe void StartCardProvisioning (global::Android.Content.Context context, global::Com.Caldeza.MobileEnablement.PushProvisioning.VPCardProvisioningRequest request)
    {
        // The signature names android/content/Context first, so the lookup succeeds only for a
        // method taking a Context followed by the request.
        if (id_startCardProvisioning_Landroid_content_Context_Lcom_caldeza_mobileEnablement_pushProvisioning_VPCardProvisioningRequest_ == IntPtr.Zero)
            id_startCardProvisioning_Landroid_content_Context_Lcom_caldeza_mobileEnablement_pushProvisioning_VPCardProvisioningRequest_ = JNIEnv.GetMethodID (class_ref, "startCardProvisioning", "(Landroid/content/Context;Lcom/caldeza/mobileEnablement/pushProvisioning/VPCardProvisioningRequest;)V");
        // Slot 0 holds the Context and slot 1 holds the request, matching the JNI signature. This
        // order cannot change unless the signature changes with it.
        JValue* __args = stackalloc JValue [2];
        // A null Context or a null request is passed to Java as null.
        __args [0] = new JValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
        __args [1] = new JValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
        JNIEnv.CallVoidMethod (Handle, id_startCardProvisioning_Landroid_content_Context_Lcom_caldeza_mobileEnablement_pushProvisioning_VPCardProvisioningRequest_, __args);
    }

    /// <summary>
    /// Delegate cache for Java calling updateTokenStatus on a managed implementation.
    /// </summary>
    static Delegate? cb_updateTokenStatus_Lcom_caldeza_mobileEnablement_pushProvisioning_VPUpdateTokenStatusRequest_Lcom_caldeza_mobileEnablement_pushProvisioning_VPUpdateTokenStatusListener_;
#pragma warning disable 0169
    /// <summary>
    /// Connector for UpdateTokenStatus on this interface. The TlcmFeature interface has a Java
    /// method of the same name but its own connector and signature.
    /// </summary>
    static Delegate GetUpdateTokenStatus_Lcom_caldeza_mobileEnablement_pushProvisioning_VPUpdateTokenStatusRequest_Lcom_caldeza_mobileEnablement_pushProvisioning_VPUpdateTokenStatusListener_Handler ()
    {
        if (cb_updateTokenStatus_Lcom_caldeza_mobileEnablement_pushProvisioning_VPUpdateTokenStatusRequest_Lcom_caldeza_mobileEnablement_pushProvisioning_VPUpdateTokenStatusListener_ is null)
            cb_updateTokenStatus_Lcom_caldeza_mobileEnablement_pushProvisioning_VPUpdateTokenStatusRequest_Lcom_caldeza_mobileEnablement_pushProvisioning_VPUpdateTokenStatusListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateTokenStatus_Lcom_caldeza_mobileEnablement_pushProvisioning_VPUpdateTokenStatusRequest_Lcom_caldeza_mobileEnablement_pushProvisioning_VPUpdateTokenStatusListener_);
        return cb_updateTokenStatus_Lcom_caldeza_mobileEnablement_pushProvisioning_VPUpdateTokenStatusRequest_Lcom_caldeza_mobileEnablement_pushProvisioning_VPUpdateTokenStatusListener_;
    }

    /// <summary>
    /// Java-to-managed entry for updateTokenStatus; the request and listener references belong to
    /// the caller.
    /// </summary>
    static void n_UpdateTokenStatus_Lcom_caldeza_mobileEnablement_pushProvisioning_VPUpdateTokenStatusRequest_Lcom_caldeza_mobileEnablement_pushProvisioning_VPUpdateTokenStatusListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_listener)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        global::Com.Caldeza.MobileEnablement.PushProvisioning.VPUpdateTokenStatusRequest request = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.VPUpdateTokenStatusRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
        // The listener is resolved to the managed IVPUpdateTokenStatusListener view.
        global::Com.Caldeza.MobileEnablement.PushProvisioning.IVPUpdateTokenStatusListener listener = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.IVPUpdateTokenStatusListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
        __this.UpdateTokenStatus (request, listener);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for updateTokenStatus on this wrapped object.
    /// </summary>
    IntPtr id_updateTokenStatus_Lcom_caldeza_mobileEnablement_pushProvisioning_VPUpdateTokenStatusRequest_Lcom_caldeza_mobileEnablement_pushProvisioning_VPUpdateTokenStatusListener_;
    public unsafe void UpdateTokenStatus (global::Com.Caldeza.MobileEnablement.PushProvisioning.VPUpdateTokenStatusRequest request, global::Com.Caldeza.MobileEnablement.PushProvisioning.IVPUpdateTokenStatusListener listener)
    {
        // Looked up by name and by the signature that takes VPUpdateTokenStatusRequest followed by
        // VPUpdateTokenStatusListener.
        if (id_updateTokenStatus_Lcom_caldeza_mobileEnablement_pushProvisioning_VPUpdateTokenStatusRequest_Lcom_caldeza_mobileEnablement_pushProvisioning_VPUpdateTokenStatusListener_ == IntPtr.Zero)
            id_updateTokenStatus_Lcom_caldeza_mobileEnablement_pushProvisioning_VPUpdateTokenStatusRequest_Lcom_caldeza_mobileEnablement_pushProvisioning_VPUpdateTokenStatusListener_ = JNIEnv.GetMethodID (class_ref, "updateTokenStatus", "(Lcom/caldeza/mobileEnablement/pushProvisioning/VPUpdateTokenStatusRequest;Lcom/caldeza/mobileEnablement/pushProvisioning/VPUpdateTokenStatusListener;)V");
        // Slot 0 is the request and slot 1 the listener, as in the JNI signature.
        JValue* __args = stackalloc JValue [2];
        __args [0] = new JValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
        // Either argument becomes Java null when it is null. The listener's handle is passed as it
        // is, with no extra reference taken.
        __args [1] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
        JNIEnv.CallVoidMethod (Handle, id_updateTokenStatus_Lcom_caldeza_mobileEnablement_pushProvisioning_VPUpdateTokenStatusRequest_Lcom_caldeza_mobileEnablement_pushProvisioning_VPUpdateTokenStatusListener_, __args);
    }

    /// <summary>
    /// Delegate cache for Java calling verifyWallet on a managed implementation.
    /// </summary>
    static Delegate? cb_verifyWallet_Lcom_caldeza_mobileEnablement_pushProvisioning_VPVerifyWalletRequest_Lcom_caldeza_mobileEnablement_pushProvisioning_VPVerifyWalletListener_;
#pragma warning disable 0169
    /// <summary>
    /// Connector for VerifyWallet, created on first use.
    /// </summary>
    static Delegate GetVerifyWallet_Lcom_caldeza_mobileEnablement_pushProvisioning_VPVerifyWalletRequest_Lcom_caldeza_mobileEnablement_pushProvisioning_VPVerifyWalletListener_Handler ()
    {
        if (cb_verifyWallet_Lcom_caldeza_mobileEnablement_pushProvisioning_VPVerifyWalletRequest_Lcom_caldeza_mobileEnablement_pushProvisioning_VPVerifyWalletListener_ is null)
            cb_verifyWallet_Lcom_caldeza_mobileEnablement_pushProvisioning_VPVerifyWalletRequest_Lcom_caldeza_mobileEnablement_pushProvisioning_VPVerifyWalletListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_VerifyWallet_Lcom_caldeza_mobileEnablement_pushProvisioning_VPVerifyWalletRequest_Lcom_caldeza_mobileEnablement_pushProvisioning_VPVerifyWalletListener_);
        return cb_verifyWallet_Lcom_caldeza_mobileEnablement_pushProvisioning_VPVerifyWalletRequest_Lcom_caldeza_mobileEnablement_pushProvisioning_VPVerifyWalletListener_;
    }

    /// <summary>
    /// Java-to-managed entry for verifyWallet, with borrowed request and listener references.
    /// </summary>
    static void n_VerifyWallet_Lcom_caldeza_mobileEnablement_pushProvisioning_VPVerifyWalletRequest_Lcom_caldeza_mobileEnablement_pushProvisioning_VPVerifyWalletListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_listener)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        global::Com.Caldeza.MobileEnablement.PushProvisioning.VPVerifyWalletRequest request = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.VPVerifyWalletRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
        // The listener is resolved to the managed IVPVerifyWalletListener, whose success and
        // failure callbacks carry the outcome.
        global::Com.Caldeza.MobileEnablement.PushProvisioning.IVPVerifyWalletListener listener = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.PushProvisioning.IVPVerifyWalletListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
        __this.VerifyWallet (request, listener);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for verifyWallet.
    /// </summary>
    IntPtr id_verifyWallet_Lcom_caldeza_mobileEnablement_pushProvisioning_VPVerifyWalletRequest_Lcom_caldeza_mobileEnablement_pushProvisioning_VPVerifyWalletListener_;
    public unsafe void VerifyWallet (global::Com.Caldeza.MobileEnablement.PushProvisioning.VPVerifyWalletRequest request, global::Com.Caldeza.MobileEnablement.PushProvisioning.IVPVerifyWalletListener listener)
    {
        // The first call resolves verifyWallet by its two-argument signature.
        if (id_verifyWallet_Lcom_caldeza_mobileEnablement_pushProvisioning_VPVerifyWalletRequest_Lcom_caldeza_mobileEnablement_pushProvisioning_VPVerifyWalletListener_ == IntPtr.Zero)
            id_verifyWallet_Lcom_caldeza_mobileEnablement_pushProvisioning_VPVerifyWalletRequest_Lcom_caldeza_mobileEnablement_pushProvisioning_VPVerifyWalletListener_ = JNIEnv.GetMethodID (class_ref, "verifyWallet", "(Lcom/caldeza/mobileEnablement/pushProvisioning/VPVerifyWalletRequest;Lcom/caldeza/mobileEnablement/pushProvisioning/VPVerifyWalletListener;)V");
        // Two slots: the request at index 0 and the listener at index 1.
        JValue* __args = stackalloc JValue [2];
        __args [0] = new JValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
        __args [1] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
        // Invokes verifyWallet on the wrapped Java object. No references are created or deleted
        // here, because both arguments reuse existing handles.
        JNIEnv.CallVoidMethod (Handle, id_verifyWallet_Lcom_caldeza_mobileEnablement_pushProvisioning_VPVerifyWalletRequest_Lcom_caldeza_mobileEnablement_pushProvisioning_VPVerifyWalletListener_, __args);
    }
}
