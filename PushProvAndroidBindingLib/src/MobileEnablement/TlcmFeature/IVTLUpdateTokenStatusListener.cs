/*
 * Binds the listener that receives updateTokenStatus results in the TlcmFeature interface, over
 * JNI in both directions. Failure carries the TLCM interface instance and a VTLError, while
 * success carries only the interface instance, so its marshaling uses one argument slot and a
 * one-handle delegate. The invoker validates and wraps a Java listener, holding a global class
 * reference for method lookups, and the n_ methods forward Java calls to a managed listener.
 */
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

/// <summary>
/// Invoker that lets a Java object implementing VTLUpdateTokenStatusListener be called through the managed
/// IVTLUpdateTokenStatusListener interface, and whose connectors let Java call a managed implementation.
/// </summary>
[global::Android.Runtime.Register ("com/caldeza/mobileEnablement/tlcmFeature/VTLUpdateTokenStatusListener", DoNotGenerateAcw=true)]
internal class IVTLUpdateTokenStatusListenerInvoker : global::Java.Lang.Object, IVTLUpdateTokenStatusListener {

    /// <summary>
    /// Member table shared by all instances for the Java VTLUpdateTokenStatusListener type.
    /// </summary>
    static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileEnablement/tlcmFeature/VTLUpdateTokenStatusListener", typeof (IVTLUpdateTokenStatusListenerInvoker));

    /// <summary>
    /// Handle of the listener interface class, used only by Validate.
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
    /// The managed type stored in _members.
    /// </summary>
    protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Global reference to the listener's runtime class. It is set in the constructor, used by
    /// every method-ID lookup and freed in Dispose.
    /// </summary>
    IntPtr class_ref;

    /// <summary>
    /// Evaluated before the base constructor, so only instances of the listener interface are
    /// stored.
    /// </summary>
    static IntPtr Validate (IntPtr handle)
    {
        // Throws InvalidCastException naming the real class when the check fails.
        if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
            throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.mobileEnablement.tlcmFeature.VTLUpdateTokenStatusListener"));
        // A handle that passes is returned as it was given.
        return handle;
    }

    protected override void Dispose (bool disposing)
    {
        // Deletes the class reference only while it is live.
        if (this.class_ref != IntPtr.Zero)
            JNIEnv.DeleteGlobalRef (this.class_ref);
        // Zeroing prevents a second delete on a repeated Dispose.
        this.class_ref = IntPtr.Zero;
        // The base disposal releases the listener handle.
        base.Dispose (disposing);
    }

    /// <summary>
    /// Validation and base construction come before the body, which reads Handle.
    /// </summary>
    public IVTLUpdateTokenStatusListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
    {
        // Local class reference, scoped to the current frame.
        IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
        // Promoted to global for use in later calls.
        this.class_ref = JNIEnv.NewGlobalRef (local_ref);
        // The local reference is freed at once.
        JNIEnv.DeleteLocalRef (local_ref);
    }

    /// <summary>
    /// Delegate cache for Java calling updateTokenStatusFailure on a managed listener.
    /// </summary>
    static Delegate? cb_updateTokenStatusFailure_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLError_;
#pragma warning disable 0169
    /// <summary>
    /// Connector for UpdateTokenStatusFailure; its delegate takes two object handles.
    /// </summary>
    static Delegate GetUpdateTokenStatusFailure_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLError_Handler ()
    {
        if (cb_updateTokenStatusFailure_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLError_ is null)
            cb_updateTokenStatusFailure_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateTokenStatusFailure_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLError_);
        return cb_updateTokenStatusFailure_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLError_;
    }

    /// <summary>
    /// Java-to-managed entry; the interface and error references are borrowed.
    /// </summary>
    static void n_UpdateTokenStatusFailure_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tlcmInterface, IntPtr native_error)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.TlcmFeature.IVTLUpdateTokenStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The TLCM interface instance is resolved to its managed view.
        global::Com.Caldeza.MobileEnablement.TlcmFeature.ICaldezaTLCMInterface tlcmInterface = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.TlcmFeature.ICaldezaTLCMInterface> (native_tlcmInterface, JniHandleOwnership.DoNotTransfer)!;
        // The error is resolved as a model VTLError without taking ownership.
        global::Com.Caldeza.MobileEnablement.TlcmFeature.Model.VTLError error = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.TlcmFeature.Model.VTLError> (native_error, JniHandleOwnership.DoNotTransfer)!;
        __this.UpdateTokenStatusFailure (tlcmInterface, error);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for updateTokenStatusFailure.
    /// </summary>
    IntPtr id_updateTokenStatusFailure_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLError_;
    public unsafe void UpdateTokenStatusFailure (global::Com.Caldeza.MobileEnablement.TlcmFeature.ICaldezaTLCMInterface tlcmInterface, global::Com.Caldeza.MobileEnablement.TlcmFeature.Model.VTLError error)
    {
        // Looked up once, by name and two-parameter signature.
        if (id_updateTokenStatusFailure_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLError_ == IntPtr.Zero)
            id_updateTokenStatusFailure_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLError_ = JNIEnv.GetMethodID (class_ref, "updateTokenStatusFailure", "(Lcom/caldeza/mobileEnablement/tlcmFeature/CaldezaTLCMInterface;Lcom/caldeza/mobileEnablement/tlcmFeature/model/VTLError;)V");
        // Two slots: the interface, then the error.
        JValue* __args = stackalloc JValue [2];
        __args [0] = new JValue (tlcmInterface == null ? IntPtr.Zero : ((global::Java.Lang.Object) tlcmInterface).Handle);
        // A null error is sent as Java null.
        __args [1] = new JValue (error == null ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
        // Calls the failure callback on the wrapped Java listener.
        JNIEnv.CallVoidMethod (Handle, id_updateTokenStatusFailure_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLError_, __args);
    }

    /// <summary>
    /// Delegate cache for Java calling updateTokenStatusSuccess on a managed listener.
    /// </summary>
    static Delegate? cb_updateTokenStatusSuccess_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_;
#pragma warning disable 0169
    /// <summary>
    /// Connector for UpdateTokenStatusSuccess. The delegate type carries one object handle, not
    /// two, because success has no response argument.
    /// </summary>
    static Delegate GetUpdateTokenStatusSuccess_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Handler ()
    {
        if (cb_updateTokenStatusSuccess_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_ is null)
            cb_updateTokenStatusSuccess_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateTokenStatusSuccess_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_);
        return cb_updateTokenStatusSuccess_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_;
    }

    /// <summary>
    /// Java-to-managed entry with a single borrowed argument, the TLCM interface.
    /// </summary>
    static void n_UpdateTokenStatusSuccess_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tlcmInterface)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.TlcmFeature.IVTLUpdateTokenStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The interface is resolved to its managed view; nothing else needs converting.
        global::Com.Caldeza.MobileEnablement.TlcmFeature.ICaldezaTLCMInterface tlcmInterface = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.TlcmFeature.ICaldezaTLCMInterface> (native_tlcmInterface, JniHandleOwnership.DoNotTransfer)!;
        __this.UpdateTokenStatusSuccess (tlcmInterface);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for updateTokenStatusSuccess.
    /// </summary>
    IntPtr id_updateTokenStatusSuccess_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_;
    public unsafe void UpdateTokenStatusSuccess (global::Com.Caldeza.MobileEnablement.TlcmFeature.ICaldezaTLCMInterface tlcmInterface)
    {
        // The signature takes only the interface, so a two-parameter method would not match.
        if (id_updateTokenStatusSuccess_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_ == IntPtr.Zero)
            id_updateTokenStatusSuccess_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_ = JNIEnv.GetMethodID (class_ref, "updateTokenStatusSuccess", "(Lcom/caldeza/mobileEnablement/tlcmFeature/CaldezaTLCMInterface;)V");
        // One slot, for the one parameter.
        JValue* __args = stackalloc JValue [1];
        // A null interface is passed to Java as null.
        __args [0] = new JValue (tlcmInterface == null ? IntPtr.Zero : ((global::Java.Lang.Object) tlcmInterface).Handle);
        // Invokes updateTokenStatusSuccess on the wrapped Java listener.
        JNIEnv.CallVoidMethod (Handle, id_updateTokenStatusSuccess_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_, __args);
    }
}
