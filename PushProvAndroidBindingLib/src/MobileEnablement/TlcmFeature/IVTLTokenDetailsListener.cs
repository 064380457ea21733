/*
 * Binds the listener that receives listTokenDetails results in the TlcmFeature interface, over JNI
 * in both directions. Success delivers a VTLTokenDetailsResponse and failure delivers a VTLError,
 * each together with the TLCM interface instance. Managed calls to a Java listener go through the
 * validating invoker and cached method IDs, and Java calls to a managed listener go through cached
 * delegates and the n_ methods.
 */
using System;
using Android.Runtime;

namespace Com.Caldeza.MobileEnablement.TlcmFeature;

[global::Android.Runtime.RegisterAttribute("com/caldeza/mobileEnablement/tlcmFeature/VTLTokenDetailsListener", "", "Com.Caldeza.MobileEnablement.TlcmFeature.IVTLTokenDetailsListenerInvoker")]
public partial interface IVTLTokenDetailsListener : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
{
    /// <summary>
    /// Failure result of ListTokenDetails, carrying a model VTLError; the name and signature must
    /// match the Java listener exactly.
    /// </summary>
    [Android.Runtime.RegisterAttribute ("listTokenDetailsFailure", "(Lcom/caldeza/mobileEnablement/tlcmFeature/CaldezaTLCMInterface;Lcom/caldeza/mobileEnablement/tlcmFeature/model/VTLError;)V", "GetListTokenDetailsFailure_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLError_Handler:Com.Caldeza.MobileEnablement.TlcmFeature.IVTLTokenDetailsListenerInvoker, PushProvAndroidBindingLib")]
    void ListTokenDetailsFailure (Com.Caldeza.MobileEnablement.TlcmFeature.ICaldezaTLCMInterface tlcmInterface, Com.Caldeza.MobileEnablement.TlcmFeature.Model.VTLError error);

    /// <summary>
    /// Receives the VTLTokenDetailsResponse for the request passed to ListTokenDetails.
    /// </summary>
    [Android.Runtime.RegisterAttribute ("listTokenDetailsSuccess", "(Lcom/caldeza/mobileEnablement/tlcmFeature/CaldezaTLCMInterface;Lcom/caldeza/mobileEnablement/tlcmFeature/model/VTLTokenDetailsResponse;)V", "GetListTokenDetailsSuccess_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLTokenDetailsResponse_Handler:Com.Caldeza.MobileEnablement.TlcmFeature.IVTLTokenDetailsListenerInvoker, PushProvAndroidBindingLib")]
    void ListTokenDetailsSuccess (Com.Caldeza.MobileEnablement.TlcmFeature.ICaldezaTLCMInterface tlcmInterface, Com.Caldeza.MobileEnablement.TlcmFeature.Model.VTLTokenDetailsResponse response);
}

/// <summary>
/// Invoker that lets a Java object implementing VTLTokenDetailsListener be called through the managed
/// IVTLTokenDetailsListener interface, and whose connectors let Java call a managed implementation.
/// </summary>
[global::Android.Runtime.Register ("com/caldeza/mobileEnablement/tlcmFeature/VTLTokenDetailsListener", DoNotGenerateAcw=true)]
internal class IVTLTokenDetailsListenerInvoker : global::Java.Lang.Object, IVTLTokenDetailsListener {

    /// <summary>
    /// Member table shared by all instances for the Java VTLTokenDetailsListener type.
    /// </summary>
    static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileEnablement/tlcmFeature/VTLTokenDetailsListener", typeof (IVTLTokenDetailsListenerInvoker));

    /// <summary>
    /// Handle of the listener interface class, used only in Validate.
    /// </summary>
    static IntPtr java_class_ref {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    /// <summary>
    /// Supplies the base object with this member table.
    /// </summary>
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get { return _members; }
    }

    /// <summary>
    /// The listener's concrete class, taken from class_ref.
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
    /// Global reference to the wrapped listener's runtime class. It is held from construction to
    /// Dispose and used by each method-ID lookup.
    /// </summary>
    IntPtr class_ref;

    /// <summary>
    /// Runs ahead of the base constructor to reject objects of the wrong type.
    /// </summary>
    static IntPtr Validate (IntPtr handle)
    {
        // Throws InvalidCastException naming the actual class when the object is not a
        // VTLTokenDetailsListener.
        if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
            throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.mobileEnablement.tlcmFeature.VTLTokenDetailsListener"));
        // The handle passes through when the check succeeds.
        return handle;
    }

    protected override void Dispose (bool disposing)
    {
        // Deletes the class reference only while it is non-zero.
        if (this.class_ref != IntPtr.Zero)
            JNIEnv.DeleteGlobalRef (this.class_ref);
        // Cleared so that a second Dispose leaves it alone.
        this.class_ref = IntPtr.Zero;
        // The base releases the listener handle afterwards.
        base.Dispose (disposing);
    }

    /// <summary>
    /// The class lookup in the body depends on Handle, which the base constructor sets only after
    /// Validate.
    /// </summary>
    public IVTLTokenDetailsListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
    {
        // Local class reference, valid for this frame only.
        IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
        // Kept as a global reference for later lookups.
        this.class_ref = JNIEnv.NewGlobalRef (local_ref);
        // The local copy is freed.
        JNIEnv.DeleteLocalRef (local_ref);
    }

    /// <summary>
    /// Delegate cache for Java calling listTokenDetailsFailure on a managed listener.
    /// </summary>
    static Delegate? cb_listTokenDetailsFailure_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLError_;
#pragma warning disable 0169
    /// <summary>
    /// Connector for ListTokenDetailsFailure.
    /// </summary>
    static Delegate GetListTokenDetailsFailure_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLError_Handler ()
    {
        if (cb_listTokenDetailsFailure_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLError_ is null)
            cb_listTokenDetailsFailure_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ListTokenDetailsFailure_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLError_);
        return cb_listTokenDetailsFailure_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLError_;
    }

    /// <summary>
    /// Java-to-managed entry; the interface and error references are borrowed.
    /// </summary>
    static void n_ListTokenDetailsFailure_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tlcmInterface, IntPtr native_error)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.TlcmFeature.IVTLTokenDetailsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The TLCM interface instance is resolved to its managed view.
        global::Com.Caldeza.MobileEnablement.TlcmFeature.ICaldezaTLCMInterface tlcmInterface = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.TlcmFeature.ICaldezaTLCMInterface> (native_tlcmInterface, JniHandleOwnership.DoNotTransfer)!;
        // The error is resolved as a model VTLError; the ! does not check for null.
        global::Com.Caldeza.MobileEnablement.TlcmFeature.Model.VTLError error = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.TlcmFeature.Model.VTLError> (native_error, JniHandleOwnership.DoNotTransfer)!;
        __this.ListTokenDetailsFailure (tlcmInterface, error);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for listTokenDetailsFailure.
    /// </summary>
    IntPtr id_listTokenDetailsFailure_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLError_;
    public unsafe void ListTokenDetailsFailure (global::Com.Caldeza.MobileEnablement.TlcmFeature.ICaldezaTLCMInterface tlcmInterface, global::Com.Caldeza.MobileEnablement.TlcmFeature.Model.VTLError error)
    {
        // The name and signature are resolved once against the listener's class.
        if (id_listTokenDetailsFailure_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLError_ == IntPtr.Zero)
            id_listTokenDetailsFailure_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLError_ = JNIEnv.GetMethodID (class_ref, "listTokenDetailsFailure", "(Lcom/caldeza/mobileEnablement/tlcmFeature/CaldezaTLCMInterface;Lcom/caldeza/mobileEnablement/tlcmFeature/model/VTLError;)V");
        // Two slots, in signature order.
        JValue* __args = stackalloc JValue [2];
        __args [0] = new JValue (tlcmInterface == null ? IntPtr.Zero : ((global::Java.Lang.Object) tlcmInterface).Handle);
        // The error is passed by its handle, or as Java null.
        __args [1] = new JValue (error == null ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
        // Calls the failure callback on the wrapped Java listener.
        JNIEnv.CallVoidMethod (Handle, id_listTokenDetailsFailure_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLError_, __args);
    }

    /// <summary>
    /// Delegate cache for Java calling listTokenDetailsSuccess on a managed listener.
    /// </summary>
    static Delegate? cb_listTokenDetailsSuccess_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLTokenDetailsResponse_;
#pragma warning disable 0169
    /// <summary>
    /// Connector for ListTokenDetailsSuccess.
    /// </summary>
    static Delegate GetListTokenDetailsSuccess_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLTokenDetailsResponse_Handler ()
    {
        if (cb_listTokenDetailsSuccess_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLTokenDetailsResponse_ is null)
            cb_listTokenDetailsSuccess_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLTokenDetailsResponse_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ListTokenDetailsSuccess_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLTokenDetailsResponse_);
        return cb_listTokenDetailsSuccess_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLTokenDetailsResponse_;
    }

    /// <summary>
    /// Java-to-managed entry; native_response refers to a VTLTokenDetailsResponse.
    /// </summary>
    static void n_ListTokenDetailsSuccess_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLTokenDetailsResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tlcmInterface, IntPtr native_response)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.TlcmFeature.IVTLTokenDetailsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        global::Com.Caldeza.MobileEnablement.TlcmFeature.ICaldezaTLCMInterface tlcmInterface = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.TlcmFeature.ICaldezaTLCMInterface> (native_tlcmInterface, JniHandleOwnership.DoNotTransfer)!;
        // The response is resolved to its model wrapper without taking ownership.
        global::Com.Caldeza.MobileEnablement.TlcmFeature.Model.VTLTokenDetailsResponse response = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.TlcmFeature.Model.VTLTokenDetailsResponse> (native_response, JniHandleOwnership.DoNotTransfer)!;
        __this.ListTokenDetailsSuccess (tlcmInterface, response);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for listTokenDetailsSuccess.
    /// </summary>
    IntPtr id_listTokenDetailsSuccess_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLTokenDetailsResponse_;
    public unsafe void ListTokenDetailsSuccess (global::Com.Caldeza.MobileEnablement.TlcmFeature.ICaldezaTLCMInterface tlcmInterface, global::Com.Caldeza.MobileEnablement.TlcmFeature.Model.VTLTokenDetailsResponse response)
    {
        // The signature's second type, VTLTokenDetailsResponse, distinguishes this method from the
        // failure callback.
        if (id_listTokenDetailsSuccess_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLTokenDetailsResponse_ == IntPtr.Zero)
            id_listTokenDetailsSuccess_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLTokenDetailsResponse_ = JNIEnv.GetMethodID (class_ref, "listTokenDetailsSuccess", "(Lcom/caldeza/mobileEnablement/tlcmFeature/CaldezaTLCMInterface;Lcom/caldeza/mobileEnablement/tlcmFeature/model/VTLTokenDetailsResponse;)V");
        // Slot 0 is the interface and slot 1 the response.
        JValue* __args = stackalloc JValue [2];
        __args [0] = new JValue (tlcmInterface == null ? IntPtr.Zero : ((global::Java.Lang.Object) tlcmInterface).Handle);
        __args [1] = new JValue (response == null ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
        // Invokes listTokenDetailsSuccess on the wrapped Java listener.
        JNIEnv.CallVoidMethod (Handle, id_listTokenDetailsSuccess_Lcom_caldeza_mobileEnablement_tlcmFeature_CaldezaTLCMInterface_Lcom_caldeza_mobileEnablement_tlcmFeature_model_VTLTokenDetailsResponse_, __args);
    }
}
