/*
 * Passes response details between Java and managed code through a single onResponse callback: a
 * URL, a success flag, a status code, a body and headers. Unlike the object-only bindings, this
 * one converts strings. Managed strings become new Java strings that are deleted after the call,
 * and Java strings are read into managed strings. The bool and int travel directly as JNI
 * primitives. The invoker validates and wraps a Java interceptor, while n_OnResponse lets Java
 * call a managed one.
 */
using System;
using Android.Runtime;

namespace Com.Caldeza.MobileFoundation.DataProvider;

[global::Android.Runtime.RegisterAttribute("com/caldeza/mobileFoundation/dataProvider/ResponseInterceptor", "", "Com.Caldeza.MobileFoundation.DataProvider.IResponseInterceptorInvoker")]
public partial interface IResponseInterceptor : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
{
    /// <summary>
    /// Receives each response's URL, success flag, status code, body and headers. The JNI signature
    /// fixes the order of arguments: String, boolean, int, String, Headers.
    /// </summary>
    [Android.Runtime.RegisterAttribute ("onResponse", "(Ljava/lang/String;ZILjava/lang/String;Lcom/caldeza/mobileFoundation/dataProvider/Headers;)V", "GetOnResponse_Ljava_lang_String_ZILjava_lang_String_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Handler:Com.Caldeza.MobileFoundation.DataProvider.IResponseInterceptorInvoker, PushProvAndroidBindingLib")]
    void OnResponse (string? url, bool isSuccessful, int code, string? body, Com.Caldeza.MobileFoundation.DataProvider.Headers? headers);
}

/// <summary>
/// Invoker that lets a Java object implementing ResponseInterceptor be called through the managed
/// IResponseInterceptor interface, and whose connectors let Java call a managed implementation.
/// </summary>
[global::Android.Runtime.Register ("com/caldeza/mobileFoundation/dataProvider/ResponseInterceptor", DoNotGenerateAcw=true)]
internal class IResponseInterceptorInvoker : global::Java.Lang.Object, IResponseInterceptor {

    /// <summary>
    /// Member table shared by all instances for the Java ResponseInterceptor type; Validate and
    /// ThresholdType rely on it.
    /// </summary>
    static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileFoundation/dataProvider/ResponseInterceptor", typeof (IResponseInterceptorInvoker));

    /// <summary>
    /// Handle of the interceptor interface class, used only in Validate.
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
    /// The concrete interceptor class, from class_ref.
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
    /// Global reference to the wrapped interceptor's runtime class. It is used for the onResponse
    /// lookup and freed in Dispose.
    /// </summary>
    IntPtr class_ref;

    /// <summary>
    /// Runs before the base constructor, so a non-interceptor handle is never stored.
    /// </summary>
    static IntPtr Validate (IntPtr handle)
    {
        // Throws InvalidCastException with the actual class name when the check fails.
        if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
            throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.mobileFoundation.dataProvider.ResponseInterceptor"));
        // A valid handle is passed through unchanged.
        return handle;
    }

    protected override void Dispose (bool disposing)
    {
        // Deletes the class reference only while it is set.
        if (this.class_ref != IntPtr.Zero)
            JNIEnv.DeleteGlobalRef (this.class_ref);
        // Cleared so that a repeated Dispose does not delete it twice.
        this.class_ref = IntPtr.Zero;
        // The base releases the interceptor handle afterwards.
        base.Dispose (disposing);
    }

    /// <summary>
    /// The body reads Handle, so it must run after Validate and the base constructor.
    /// </summary>
    public IResponseInterceptorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
    {
        // Local class reference, valid in this frame only.
        IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
        // Promoted to global for the later method lookup.
        this.class_ref = JNIEnv.NewGlobalRef (local_ref);
        // The local reference is released.
        JNIEnv.DeleteLocalRef (local_ref);
    }

    /// <summary>
    /// Delegate cache for Java calling onResponse on a managed interceptor.
    /// </summary>
    static Delegate? cb_onResponse_Ljava_lang_String_ZILjava_lang_String_Lcom_caldeza_mobileFoundation_dataProvider_Headers_;
#pragma warning disable 0169
    /// <summary>
    /// Connector for OnResponse. Its delegate type must match n_OnResponse's mix of handles, a bool
    /// and an int, in exactly that order.
    /// </summary>
    static Delegate GetOnResponse_Ljava_lang_String_ZILjava_lang_String_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Handler ()
    {
        if (cb_onResponse_Ljava_lang_String_ZILjava_lang_String_Lcom_caldeza_mobileFoundation_dataProvider_Headers_ is null)
            cb_onResponse_Ljava_lang_String_ZILjava_lang_String_Lcom_caldeza_mobileFoundation_dataProvider_Headers_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZILL_V) n_OnResponse_Ljava_lang_String_ZILjava_lang_String_Lcom_caldeza_mobileFoundation_dataProvider_Headers_);
        return cb_onResponse_Ljava_lang_String_ZILjava_lang_String_Lcom_caldeza_mobileFoundation_dataProvider_Headers_;
    }

    /// <summary>
    /// Java-to-managed entry. The JNI signature (String, boolean, int, String, Headers) fixes the
    /// parameter order: native_url, isSuccessful, code, native_body, native_headers.
    /// </summary>
    static void n_OnResponse_Ljava_lang_String_ZILjava_lang_String_Lcom_caldeza_mobileFoundation_dataProvider_Headers_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, bool isSuccessful, int code, IntPtr native_body, IntPtr native_headers)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.DataProvider.IResponseInterceptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The Java URL string is copied into a managed string. DoNotTransfer leaves the caller's
        // reference alone, and the result is nullable.
        string? url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
        // The body is converted the same way.
        string? body = JNIEnv.GetString (native_body, JniHandleOwnership.DoNotTransfer);
        // The headers are resolved without the ! used elsewhere, so a null headers value reaches
        // OnResponse as null.
        global::Com.Caldeza.MobileFoundation.DataProvider.Headers? headers = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.DataProvider.Headers> (native_headers, JniHandleOwnership.DoNotTransfer);
        // isSuccessful and code need no conversion because JNI passed them as primitives.
        __this.OnResponse (url, isSuccessful, code, body, headers);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for onResponse.
    /// </summary>
    IntPtr id_onResponse_Ljava_lang_String_ZILjava_lang_String_Lcom_caldeza_mobileFoundation_dataProvider_Headers_;
    public unsafe void OnResponse (string? url, bool isSuccessful, int code, string? body, global::Com.Caldeza.MobileFoundation.DataProvider.Headers? headers)
    {
        // Resolved once by name and the five-parameter signature.
        if (id_onResponse_Ljava_lang_String_ZILjava_lang_String_Lcom_caldeza_mobileFoundation_dataProvider_Headers_ == IntPtr.Zero)
            id_onResponse_Ljava_lang_String_ZILjava_lang_String_Lcom_caldeza_mobileFoundation_dataProvider_Headers_ = JNIEnv.GetMethodID (class_ref, "onResponse", "(Ljava/lang/String;ZILjava/lang/String;Lcom/caldeza/mobileFoundation/dataProvider/Headers;)V");
        // A new Java string local reference for the URL, owned by this method until it is deleted
        // below.
        IntPtr native_url = JNIEnv.NewString (url);
        // A second new local reference, for the body.
        IntPtr native_body = JNIEnv.NewString (body);
        // Five slots, one for each Java parameter. Example: a call with (url, true, 200, body,
        // headers) fills index 0 with the URL reference, 1 with true, 2 with 200, 3 with the body
        // reference and 4 with the headers handle.
        JValue* __args = stackalloc JValue [5];
        __args [0] = new JValue (native_url);
        __args [1] = new JValue (isSuccessful);
        __args [2] = new JValue (code);
        __args [3] = new JValue (native_body);
        // Headers reuse their existing handle or go as Java null, so no reference is created for
        // them.
        __args [4] = new JValue (headers == null ? IntPtr.Zero : ((global::Java.Lang.Object) headers).Handle);
        // Invokes onResponse on the wrapped Java interceptor.
        JNIEnv.CallVoidMethod (Handle, id_onResponse_Ljava_lang_String_ZILjava_lang_String_Lcom_caldeza_mobileFoundation_dataProvider_Headers_, __args);
        // The two strings created above are deleted after the call. The headers handle is not
        // deleted here because this method did not create it.
        JNIEnv.DeleteLocalRef (native_url);
        JNIEnv.DeleteLocalRef (native_body);
    }
}
