/*
 * Connects managed code to a Java object in the TlcmFeature package over JNI, in both directions.
 * Its three operations, initialize, listTokenDetails and updateTokenStatus, each take their own
 * listener and return void, so results come back only through that listener. Managed calls go
 * through the invoker, which validates the handle, holds a global reference to the object's class
 * and caches method IDs. Java calls into a managed implementation go through cached delegates that
 * run the n_ methods. Request types come from the model subpackage, as the JNI signatures show.
 */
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

/// <summary>
/// Invoker that lets a Java object implementing CaldezaTLCMInterface be called through the managed
/// ICaldezaTLCMInterface interface, and whose connectors let Java call a managed implementation.
/// </summary>
[global::Android.Runtime.Register ("com/caldeza/mobileEnablement/tlcmFeature/CaldezaTLCMInterface", DoNotGenerateAcw=true)]
internal class ICaldezaTLCMInterfaceInvoker : global::Java.Lang.Object, ICaldezaTLCMInterface {

    /// <summary>
    /// Member table shared across instances, binding the Java name CaldezaTLCMInterface to this
    /// invoker; Validate and ThresholdType read it.
    /// </summary>
    static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileEnablement/tlcmFeature/CaldezaTLCMInterface", typeof (ICaldezaTLCMInterfaceInvoker));

    /// <summary>
    /// Handle of the Java interface class, used only by the instance test in Validate.
    /// </summary>
    static IntPtr java_class_ref {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    /// <summary>
    /// Supplies this interface's member table to the base object.
    /// </summary>
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get { return _members; }
    }

    /// <summary>
    /// The wrapped object's concrete class, from class_ref.
    /// </summary>
    protected override IntPtr ThresholdClass {
        get { return class_ref; }
    }

    /// <summary>
    /// The managed type recorded in _members.
    /// </summary>
    protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Global reference to the runtime class of the wrapped object. It is set in the constructor,
    /// used for every method-ID lookup and released in Dispose.
    /// </summary>
    IntPtr class_ref;

    /// <summary>
    /// Runs before the base constructor stores the handle, so a mismatched object is refused up
    /// front.
    /// </summary>
    static IntPtr Validate (IntPtr handle)
    {
        // Throws InvalidCastException naming the real class when the object is not a
        // CaldezaTLCMInterface.
        if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
            throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.mobileEnablement.tlcmFeature.CaldezaTLCMInterface"));
        // A handle that passes the check is returned as it was given.
        return handle;
    }

    protected override void Dispose (bool disposing)
    {
        // Releases the class reference only if it is non-zero.
        if (this.class_ref != IntPtr.Zero)
            JNIEnv.DeleteGlobalRef (this.class_ref);
        // Zeroing keeps a later Dispose from releasing it a second time.
        this.class_ref = IntPtr.Zero;
        // Base disposal comes last.
        base.Dispose (disposing);
    }

    /// <summary>
    /// Validate and the base constructor run before the body, which needs Handle in order to fetch
    /// the class.
    /// </summary>
    public ICaldezaTLCMInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
    {
        // A local reference, valid only in the current JNI frame.
        IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
        // Promoted to global so that it outlives the frame and can serve later lookups.
        this.class_ref = JNIEnv.NewGlobalRef (local_ref);
        // The local reference is released right away.
        JNIEnv.DeleteLocalRef (local_ref);
    }

    /// <summary>
    /// Delegate cache for Java calling initialize on a managed implementation; it is null until
    /// first requested.
    /// </summary>
    static Delegate? cb_initialize_Lcom_caldeza_mobileEnablement_tlcmFeature_VTLInitialisationListener_;
#pragma warning disable 0169
    /// <summary>
    /// Connector for Initialize. Unlike the push-provisioning initialize, the delegate type carries
    /// one object handle, the listener.
    /// </summary>
    static Delegate GetInitialize_Lcom_caldeza_mobileEnablement_tlcmFeature_VTLInitialisationListener_Handler ()
    {
        if (cb_initialize_Lcom_caldeza_mobileEnablement_tlcmFeature_VTLInitialisationListener_ is null)
            cb_initialize_Lcom_caldeza_mobileEnablement_tlcmFeature_VTLInitialisationListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Initialize_Lcom_caldeza_mobileEnablement_tlcmFeature_VTLInitialisationListener_);
        return cb_initialize_Lcom_caldeza_mobileEnablement_tlcmFeature_VTLInitialisationListener_;
    }

    /// <summary>
    /// Java-to-managed entry for initialize; native_listener is borrowed from the caller.
    /// </summary>
    static void n_Initialize_Lcom_caldeza_mobileEnablement_tlcmFeature_VTLInitialisationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.TlcmFeature.ICaldezaTLCMInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The listener is resolved to the managed IVTLInitialisationListener that will receive the
        // outcome.
        global::Com.Caldeza.MobileEnablement.TlcmFeature.IVTLInitialisationListener listener = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.TlcmFeature.IVTLInitialisationListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
        __this.Initialize (listener);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for initialize on this wrapped object.
    /// </summary>
    IntPtr id_initialize_Lcom_caldeza_mobileEnablement_tlcmFeature_VTLInitialisationListener_;
    public unsafe void Initialize (global::Com.Caldeza.MobileEnablement.TlcmFeature.IVTLInitialisationListener listener)
    {
        // The lookup requires the parameter to be VTLInitialisationListener, so a no-argument
        // initialize would not match.
        if (id_initialize_Lcom_caldeza_mobileEnablement_tlcmFeature_VTLInitialisationListener_ == IntPtr.Zero)
            id_initialize_Lcom_caldeza_mobileEnablement_tlcmFeature_VTLInitialisationListener_ = JNIEnv.GetMethodID (class_ref, "initialize", "(Lcom/caldeza/mobileEnablement/tlcmFeature/VTLInitialisationListener;)V");
        // One slot for the single listener parameter.
        JValue* __args = stackalloc JValue [1];
        // A null listener is sent as Java null; it is not checked here.
        __args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
        // Invokes initialize on the wrapped Java object.
        JNIEnv.CallVoidMethod (Handle, id_initialize_Lcom_caldeza_mobileEnablement_tlcmFeature_VTLInitialisationListener_, __args);
    }

    /// <summary>
    /// Delegate cache for Java calling listTokenDetails on a managed implementation.
    /// </summary>
    static Delegate? cb_listTokenDetails_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLListTokenDetailsRequest_Lcom_caldeza_mobileEnablement_tlcmFeature_VTLTokenDetailsListener_;
#pragma warning disable 0169
    /// <summary>
    /// Connector for ListTokenDetails; the delegate carries the request and listener handles.
    /// </summary>
    static Delegate GetListTokenDetails_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLListTokenDetailsRequest_Lcom_caldeza_mobileEnablement_tlcmFeature_VTLTokenDetailsListener_Handler ()
    {
        if (cb_listTokenDetails_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLListTokenDetailsRequest_Lcom_caldeza_mobileEnablement_tlcmFeature_VTLTokenDetailsListener_ is null)
            cb_listTokenDetails_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLListTokenDetailsRequest_Lcom_caldeza_mobileEnablement_tlcmFeature_VTLTokenDetailsListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ListTokenDetails_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLListTokenDetailsRequest_Lcom_caldeza_mobileEnablement_tlcmFeature_VTLTokenDetailsListener_);
        return cb_listTokenDetails_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLListTokenDetailsRequest_Lcom_caldeza_mobileEnablement_tlcmFeature_VTLTokenDetailsListener_;
    }

    /// <summary>
    /// Java-to-managed entry; the request and listener references belong to the JNI caller.
    /// </summary>
    static void n_ListTokenDetails_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLListTokenDetailsRequest_Lcom_caldeza_mobileEnablement_tlcmFeature_VTLTokenDetailsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_listener)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.TlcmFeature.ICaldezaTLCMInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The request is resolved to the model-package VTLListTokenDetailsRequest wrapper without
        // taking ownership.
        global::Com.Caldeza.MobileEnablement.TlcmFeature.Model.VTLListTokenDetailsRequest request = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.TlcmFeature.Model.VTLListTokenDetailsRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
        // The listener is resolved to IVTLTokenDetailsListener.
        global::Com.Caldeza.MobileEnablement.TlcmFeature.IVTLTokenDetailsListener listener = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.TlcmFeature.IVTLTokenDetailsListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
        __this.ListTokenDetails (request, listener);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for listTokenDetails.
    /// </summary>
    IntPtr id_listTokenDetails_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLListTokenDetailsRequest_Lcom_caldeza_mobileEnablement_tlcmFeature_VTLTokenDetailsListener_;
    public unsafe void ListTokenDetails (global::Com.Caldeza.MobileEnablement.TlcmFeature.Model.VTLListTokenDetailsRequest request, global::Com.Caldeza.MobileEnablement.TlcmFeature.IVTLTokenDetailsListener listener)
    {
        // The signature places the request in tlcmFeature/model and the listener in tlcmFeature;
        // both paths must match the Java types exactly for the lookup to succeed.
        if (id_listTokenDetails_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLListTokenDetailsRequest_Lcom_caldeza_mobileEnablement_tlcmFeature_VTLTokenDetailsListener_ == IntPtr.Zero)
            id_listTokenDetails_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLListTokenDetailsRequest_Lcom_caldeza_mobileEnablement_tlcmFeature_VTLTokenDetailsListener_ = JNIEnv.GetMethodID (class_ref, "listTokenDetails", "(Lcom/caldeza/mobileEnablement/tlcmFeature/model/VTLListTokenDetailsRequest;Lcom/caldeza/mobileEnablement/tlcmFeature/VTLTokenDetailsListener;)V");
        // Two slots: the request at index 0 and the listener at index 1.
        JValue* __args = stackalloc JValue [2];
        __args [0] = new JValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
        // Both arguments reuse their existing handles, or become Java null when they are null.
        __args [1] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
        // Invokes listTokenDetails on the wrapped object.
        JNIEnv.CallVoidMethod (Handle, id_listTokenDetails_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLListTokenDetailsRequest_Lcom_caldeza_mobileEnablement_tlcmFeature_VTLTokenDetailsListener_, __args);
    }

    /// <summary>
    /// Delegate cache for Java calling updateTokenStatus on a managed implementation.
    /// </summary>
    static Delegate? cb_updateTokenStatus_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLUpdateTokenStatusRequest_Lcom_caldeza_mobileEnablement_tlcmFeature_VTLUpdateTokenStatusListener_;
#pragma warning disable 0169
    /// <summary>
    /// Connector for this interface's UpdateTokenStatus, which is separate from the
    /// push-provisioning method of the same Java name.
    /// </summary>
    static Delegate GetUpdateTokenStatus_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLUpdateTokenStatusRequest_Lcom_caldeza_mobileEnablement_tlcmFeature_VTLUpdateTokenStatusListener_Handler ()
    {
        if (cb_updateTokenStatus_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLUpdateTokenStatusRequest_Lcom_caldeza_mobileEnablement_tlcmFeature_VTLUpdateTokenStatusListener_ is null)
            cb_updateTokenStatus_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLUpdateTokenStatusRequest_Lcom_caldeza_mobileEnablement_tlcmFeature_VTLUpdateTokenStatusListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateTokenStatus_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLUpdateTokenStatusRequest_Lcom_caldeza_mobileEnablement_tlcmFeature_VTLUpdateTokenStatusListener_);
        return cb_updateTokenStatus_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLUpdateTokenStatusRequest_Lcom_caldeza_mobileEnablement_tlcmFeature_VTLUpdateTokenStatusListener_;
    }

    /// <summary>
    /// Java-to-managed entry for updateTokenStatus.
    /// </summary>
    static void n_UpdateTokenStatus_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLUpdateTokenStatusRequest_Lcom_caldeza_mobileEnablement_tlcmFeature_VTLUpdateTokenStatusListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_listener)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.TlcmFeature.ICaldezaTLCMInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The request is resolved to VTLUpdateTokenStatusRequest from the model package.
        global::Com.Caldeza.MobileEnablement.TlcmFeature.Model.VTLUpdateTokenStatusRequest request = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.TlcmFeature.Model.VTLUpdateTokenStatusRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
        // The listener is resolved to IVTLUpdateTokenStatusListener.
        global::Com.Caldeza.MobileEnablement.TlcmFeature.IVTLUpdateTokenStatusListener listener = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.TlcmFeature.IVTLUpdateTokenStatusListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
        __this.UpdateTokenStatus (request, listener);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for updateTokenStatus.
    /// </summary>
    IntPtr id_updateTokenStatus_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLUpdateTokenStatusRequest_Lcom_caldeza_mobileEnablement_tlcmFeature_VTLUpdateTokenStatusListener_;
    public unsafe void UpdateTokenStatus (global::Com.Caldeza.MobileEnablement.TlcmFeature.Model.VTLUpdateTokenStatusRequest request, global::Com.Caldeza.MobileEnablement.TlcmFeature.IVTLUpdateTokenStatusListener listener)
    {
        // Resolved by the signature that takes the VTL request and then the VTL listener, so it
        // never picks up the push-provisioning variant.
        if (id_updateTokenStatus_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLUpdateTokenStatusRequest_Lcom_caldeza_mobileEnablement_tlcmFeature_VTLUpdateTokenStatusListener_ == IntPtr.Zero)
            id_updateTokenStatus_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLUpdateTokenStatusRequest_Lcom_caldeza_mobileEnablement_tlcmFeature_VTLUpdateTokenStatusListener_ = JNIEnv.GetMethodID (class_ref, "updateTokenStatus", "(Lcom/caldeza/mobileEnablement/tlcmFeature/model/VTLUpdateTokenStatusRequest;Lcom/caldeza/mobileEnablement/tlcmFeature/VTLUpdateTokenStatusListener;)V");
        // Two slots, in the order of the signature.
        JValue* __args = stackalloc JValue [2];
        __args [0] = new JValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
        __args [1] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
        // Invokes updateTokenStatus on the wrapped Java object.
        JNIEnv.CallVoidMethod (Handle, id_updateTokenStatus_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLUpdateTokenStatusRequest_Lcom_caldeza_mobileEnablement_tlcmFeature_VTLUpdateTokenStatusListener_, __args);
    }
}
