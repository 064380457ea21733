/*
 * Binds the initialisation listener of the TlcmFeature interface over JNI in both directions.
 * Success delivers a VTLInitResponse and failure delivers a VTLError, and each also passes back
 * the TLCM interface instance. The invoker wraps a Java listener after checking its type and
 * caches a global class reference and method IDs. The n_ methods let Java call a managed listener
 * through lazily created delegates.
 */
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

/// <summary>
/// Invoker that lets a Java object implementing VTLInitialisationListener be called through the managed
/// IVTLInitialisationListener interface, and whose connectors let Java call a managed implementation.
/// </summary>
[global::Android.Runtime.Register ("com/caldeza/mobileEnablement/tlcmFeature/VTLInitialisationListener", DoNotGenerateAcw=true)]
internal class IVTLInitialisationListenerInvoker : global::Java.Lang.Object, IVTLInitialisationListener {

    /// <summary>
    /// Member table shared by all instances for the Java VTLInitialisationListener type; Validate
    /// and ThresholdType draw on it.
    /// </summary>
    static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileEnablement/tlcmFeature/VTLInitialisationListener", typeof (IVTLInitialisationListenerInvoker));

    /// <summary>
    /// Handle of the listener interface class, used by Validate.
    /// </summary>
    static IntPtr java_class_ref {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    /// <summary>
    /// Gives the base object this member table.
    /// </summary>
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get { return _members; }
    }

    /// <summary>
    /// The concrete listener class, from class_ref.
    /// </summary>
    protected override IntPtr ThresholdClass {
        get { return class_ref; }
    }

    /// <summary>
    /// The managed type held in _members.
    /// </summary>
    protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Global reference to the listener's runtime class. It is created in the constructor, read for
    /// method lookups and deleted in Dispose.
    /// </summary>
    IntPtr class_ref;

    /// <summary>
    /// Checked before the base constructor runs, so only true listeners are ever wrapped.
    /// </summary>
    static IntPtr Validate (IntPtr handle)
    {
        // Throws InvalidCastException with the object's actual class when the check fails.
        if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
            throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.mobileEnablement.tlcmFeature.VTLInitialisationListener"));
        // Valid handles are returned unchanged.
        return handle;
    }

    protected override void Dispose (bool disposing)
    {
        // Deletes the class reference only while it is set.
        if (this.class_ref != IntPtr.Zero)
            JNIEnv.DeleteGlobalRef (this.class_ref);
        // Zeroed so that a repeat Dispose skips the delete.
        this.class_ref = IntPtr.Zero;
        // Then the base releases the listener handle.
        base.Dispose (disposing);
    }

    /// <summary>
    /// The body runs after validation and base construction, since it reads Handle.
    /// </summary>
    public IVTLInitialisationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
    {
        // Local class reference, scoped to this JNI frame.
        IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
        // Made global so that the callbacks below can look methods up later.
        this.class_ref = JNIEnv.NewGlobalRef (local_ref);
        // The local reference is freed immediately.
        JNIEnv.DeleteLocalRef (local_ref);
    }

    /// <summary>
    /// Delegate cache for Java calling initialisationFailure on a managed listener.
    /// </summary>
    static Delegate? cb_initialisationFailure_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLError_;
#pragma warning disable 0169
    /// <summary>
    /// Connector for InitialisationFailure, built once and then reused.
    /// </summary>
    static Delegate GetInitialisationFailure_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLError_Handler ()
    {
        if (cb_initialisationFailure_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLError_ is null)
            cb_initialisationFailure_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_InitialisationFailure_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLError_);
        return cb_initialisationFailure_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLError_;
    }

    /// <summary>
    /// Java-to-managed entry; the TLCM interface and error references are borrowed.
    /// </summary>
    static void n_InitialisationFailure_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tlcmInterface, IntPtr native_error)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.TlcmFeature.IVTLInitialisationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The interface instance is resolved to ICaldezaTLCMInterface, whose Register attribute
        // names its invoker for Java-only objects.
        global::Com.Caldeza.MobileEnablement.TlcmFeature.ICaldezaTLCMInterface tlcmInterface = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.TlcmFeature.ICaldezaTLCMInterface> (native_tlcmInterface, JniHandleOwnership.DoNotTransfer)!;
        // The error is resolved as a model VTLError without taking ownership.
        global::Com.Caldeza.MobileEnablement.TlcmFeature.Model.VTLError error = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.TlcmFeature.Model.VTLError> (native_error, JniHandleOwnership.DoNotTransfer)!;
        __this.InitialisationFailure (tlcmInterface, error);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for initialisationFailure.
    /// </summary>
    IntPtr id_initialisationFailure_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLError_;
    public unsafe void InitialisationFailure (global::Com.Caldeza.MobileEnablement.TlcmFeature.ICaldezaTLCMInterface tlcmInterface, global::Com.Caldeza.MobileEnablement.TlcmFeature.Model.VTLError error)
    {
        // Resolved once, by the British-spelled Java name and the full signature.
        if (id_initialisationFailure_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLError_ == IntPtr.Zero)
            id_initialisationFailure_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLError_ = JNIEnv.GetMethodID (class_ref, "initialisationFailure", "(Lcom/caldeza/mobileEnablement/tlcmFeature/CaldezaTLCMInterface;Lcom/caldeza/mobileEnablement/tlcmFeature/model/VTLError;)V");
        // Two slots: the interface, then the error.
        JValue* __args = stackalloc JValue [2];
        __args [0] = new JValue (tlcmInterface == null ? IntPtr.Zero : ((global::Java.Lang.Object) tlcmInterface).Handle);
        // A null error is passed to Java as null.
        __args [1] = new JValue (error == null ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
        // Calls the failure callback on the wrapped Java listener.
        JNIEnv.CallVoidMethod (Handle, id_initialisationFailure_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLError_, __args);
    }

    /// <summary>
    /// Delegate cache for Java calling initialisationSuccess on a managed listener.
    /// </summary>
    static Delegate? cb_initialisationSuccess_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLInitResponse_;
#pragma warning disable 0169
    /// <summary>
    /// Connector for InitialisationSuccess.
    /// </summary>
    static Delegate GetInitialisationSuccess_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLInitResponse_Handler ()
    {
        if (cb_initialisationSuccess_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLInitResponse_ is null)
            cb_initialisationSuccess_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLInitResponse_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_InitialisationSuccess_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLInitResponse_);
        return cb_initialisationSuccess_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLInitResponse_;
    }

    /// <summary>
    /// Java-to-managed entry; native_response refers to a VTLInitResponse.
    /// </summary>
    static void n_InitialisationSuccess_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLInitResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tlcmInterface, IntPtr native_response)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.TlcmFeature.IVTLInitialisationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        global::Com.Caldeza.MobileEnablement.TlcmFeature.ICaldezaTLCMInterface tlcmInterface = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.TlcmFeature.ICaldezaTLCMInterface> (native_tlcmInterface, JniHandleOwnership.DoNotTransfer)!;
        // The init response is resolved to its model-package wrapper, borrowed.
        global::Com.Caldeza.MobileEnablement.TlcmFeature.Model.VTLInitResponse response = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.TlcmFeature.Model.VTLInitResponse> (native_response, JniHandleOwnership.DoNotTransfer)!;
        __this.InitialisationSuccess (tlcmInterface, response);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for initialisationSuccess.
    /// </summary>
    IntPtr id_initialisationSuccess_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLInitResponse_;
    public unsafe void InitialisationSuccess (global::Com.Caldeza.MobileEnablement.TlcmFeature.ICaldezaTLCMInterface tlcmInterface, global::Com.Caldeza.MobileEnablement.TlcmFeature.Model.VTLInitResponse response)
    {
        // The signature's second parameter is the model VTLInitResponse, not the push-provisioning
        // VPInitResponse.
        if (id_initialisationSuccess_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLInitResponse_ == IntPtr.Zero)
            id_initialisationSuccess_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLInitResponse_ = JNIEnv.GetMethodID (class_ref, "initialisationSuccess", "(Lcom/caldeza/mobileEnablement/tlcmFeature/CaldezaTLCMInterface;Lcom/caldeza/mobileEnablement/tlcmFeature/model/VTLInitResponse;)V");
        // Slot 0 is the interface and slot 1 the response.
        JValue* __args = stackalloc JValue [2];
        __args [0] = new JValue (tlcmInterface == null ? IntPtr.Zero : ((global::Java.Lang.Object) tlcmInterface).Handle);
        __args [1] = new JValue (response == null ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
        // Invokes initialisationSuccess on the wrapped Java listener.
        JNIEnv.CallVoidMethod (Handle, id_initialisationSuccess_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLInitResponse_, __args);
    }
}
