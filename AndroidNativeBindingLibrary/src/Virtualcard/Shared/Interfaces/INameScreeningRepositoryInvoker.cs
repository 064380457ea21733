/*
 * Bridges the Java NameScreeningRepository interface, whose two operations each take a Kotlin
 * Continuation and return a Java Object, the shape Kotlin uses for suspend functions. Managed
 * callers reach a Java implementation through GetNameScreeningDetails and
 * SaveNameScreeningDetails. These turn string arguments into JNI local references, call the method
 * through a lazily resolved ID and take ownership of the returned reference. Java callers reach a
 * managed implementation through the static n_ methods, which turn raw handles back into managed
 * strings and objects and return the result as a local reference. Both method lookups depend on
 * the global class reference that the constructor creates and Dispose frees.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Kotlin.Coroutines;

namespace Com.Caldeza.Sce.Virtualcard.Shared.Interfaces;

[Register("com/caldeza/sce/virtualcard/shared/interfaces/NameScreeningRepository", DoNotGenerateAcw = true)]
internal class INameScreeningRepositoryInvoker : Java.Lang.Object, INameScreeningRepository
{
    /// <summary>
    /// JNI class of the interface, used only by Validate to check that an incoming handle
    /// implements it.
    /// </summary>
    static IntPtr java_class_ref
    {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    static Delegate? cb_getNameScreeningDetails_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
    /// <summary>
    /// Zero until the first GetNameScreeningDetails call on this instance resolves it against
    /// class_ref.
    /// </summary>
    IntPtr id_getNameScreeningDetails_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
    static Delegate? cb_saveNameScreeningDetails_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
    IntPtr id_saveNameScreeningDetails_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_;

    private static readonly JniPeerMembers _members = new XAPeerMembers("com/caldeza/sce/virtualcard/shared/interfaces/NameScreeningRepository", typeof(INameScreeningRepositoryInvoker));

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers
    {
        get { return _members; }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass
    {
        get { return class_ref; }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType
    {
        get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Global reference to the wrapped object's runtime class; method IDs are looked up on it, and
    /// it is zero after Dispose.
    /// </summary>
    IntPtr class_ref;

    public static INameScreeningRepository GetObject(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
    {
        return Java.Lang.Object.GetObject<INameScreeningRepository>(handle, transfer)!;
    }

    static IntPtr Validate(IntPtr handle)
    {
        // Checked before the base constructor runs, so a handle that does not implement the
        // interface never becomes a wrapper and raises InvalidCastException instead.
        if (!Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
            throw new System.InvalidCastException($"Unable to convert instance of type '{Android.Runtime.JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.caldeza.sce.virtualcard.shared.interfaces.NameScreeningRepository'.");
        return handle;
    }

    protected override void Dispose(bool disposing)
    {
        // Releases the class reference once and zeroes it, so a second Dispose does nothing here.
        if (this.class_ref != IntPtr.Zero)
            JNIEnv.DeleteGlobalRef(this.class_ref);
        this.class_ref = IntPtr.Zero;
        base.Dispose(disposing);
    }

    public unsafe INameScreeningRepositoryInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
    {
        // The class comes back as a local reference tied to the current JNI frame, so it is
        // promoted to a global reference before the local one is freed.
        IntPtr local_ref = JNIEnv.GetObjectClass(((global::Java.Lang.Object)this).Handle);
        this.class_ref = JNIEnv.NewGlobalRef(local_ref);
        JNIEnv.DeleteLocalRef(local_ref);
    }


    static Delegate GetGetNameScreeningDetails_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler()
    {
        // Created on first request and then reused, so every registration receives the same
        // delegate, which the static field keeps reachable.
        if (cb_getNameScreeningDetails_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_ is null)
            cb_getNameScreeningDetails_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_L)n_GetNameScreeningDetails_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_);
        return cb_getNameScreeningDetails_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
    }

    static IntPtr n_GetNameScreeningDetails_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_(IntPtr jnienv, IntPtr native__this, IntPtr native_id, IntPtr native_source, IntPtr native_p2)
    {
        // All handles belong to the Java caller, so each is read with DoNotTransfer and none is
        // deleted here.
        var __this = global::Java.Lang.Object.GetObject<INameScreeningRepository>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // A null Java string yields null, and the ! operators below only silence nullability
        // warnings, so nulls reach the implementation unchanged.
        string? id = JNIEnv.GetString(native_id, JniHandleOwnership.DoNotTransfer);
        string? source = JNIEnv.GetString(native_source, JniHandleOwnership.DoNotTransfer);
        global::Kotlin.Coroutines.IContinuation? p2 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation>(native_p2, JniHandleOwnership.DoNotTransfer);
        // The managed result is turned into a new local reference, which is the form Java expects
        // back from a native method.
        return JNIEnv.ToLocalJniHandle(__this.GetNameScreeningDetails(id!, source!, p2!));
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.interfaces']/interface[@name='NameScreeningRepository']/method[@name='getNameScreeningDetails' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='kotlin.coroutines.Continuation']]"
    public unsafe global::Java.Lang.Object GetNameScreeningDetails(string id, string source, global::Kotlin.Coroutines.IContinuation p2)
    {
        // The signature takes two Strings and a Continuation and returns Object. It is resolved
        // once per instance against the object's runtime class.
        if (id_getNameScreeningDetails_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
            id_getNameScreeningDetails_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID(class_ref, "getNameScreeningDetails", "(Ljava/lang/String;Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
        // Each managed string becomes a new Java string behind a local reference, which this
        // method owns and must delete.
        IntPtr native_id = JNIEnv.NewString(id);
        IntPtr native_source = JNIEnv.NewString(source);
        // The slots follow the Java parameter order: 0 id, 1 source, 2 continuation. A null
        // continuation is passed as a null reference.
        JValue* __args = stackalloc JValue[3];
        __args[0] = new JValue(native_id);
        __args[1] = new JValue(native_source);
        __args[2] = new JValue(p2 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
        // TransferLocalRef gives the returned local reference to the wrapper, so it is not deleted
        // separately. Under Kotlin's suspend convention, the object may be either the result or a
        // marker that the call suspended.
        var __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_getNameScreeningDetails_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
        // The argument strings are freed only after the call, because Java reads them during it.
        JNIEnv.DeleteLocalRef(native_id);
        JNIEnv.DeleteLocalRef(native_source);
        return __rm!;
    }

    static Delegate GetSaveNameScreeningDetails_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler()
    {
        // Same lazy caching as the get handler, for the four-argument delegate.
        if (cb_saveNameScreeningDetails_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_ is null)
            cb_saveNameScreeningDetails_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLLL_L)n_SaveNameScreeningDetails_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_);
        return cb_saveNameScreeningDetails_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
    }

    /// <summary>
    /// Works like the get entry point, with one more string, dateOfBirth, between source and the
    /// continuation.
    /// </summary>
    static IntPtr n_SaveNameScreeningDetails_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_(IntPtr jnienv, IntPtr native__this, IntPtr native_id, IntPtr native_source, IntPtr native_dateOfBirth, IntPtr native_p3)
    {
        var __this = global::Java.Lang.Object.GetObject<INameScreeningRepository>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        string? id = JNIEnv.GetString(native_id, JniHandleOwnership.DoNotTransfer);
        string? source = JNIEnv.GetString(native_source, JniHandleOwnership.DoNotTransfer);
        string? dateOfBirth = JNIEnv.GetString(native_dateOfBirth, JniHandleOwnership.DoNotTransfer);
        global::Kotlin.Coroutines.IContinuation? p3 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation>(native_p3, JniHandleOwnership.DoNotTransfer);
        return JNIEnv.ToLocalJniHandle(__this.SaveNameScreeningDetails(id!, source!, dateOfBirth!, p3!));
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.interfaces']/interface[@name='NameScreeningRepository']/method[@name='saveNameScreeningDetails' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='kotlin.coroutines.Continuation']]"
    public unsafe global::Java.Lang.Object SaveNameScreeningDetails(string id, string source, string dateOfBirth, global::Kotlin.Coroutines.IContinuation p3)
    {
        // The signature takes three Strings and a Continuation and returns Object. It must match
        // the Java method exactly, or the lookup fails.
        if (id_saveNameScreeningDetails_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
            id_saveNameScreeningDetails_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID(class_ref, "saveNameScreeningDetails", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
        IntPtr native_id = JNIEnv.NewString(id);
        IntPtr native_source = JNIEnv.NewString(source);
        IntPtr native_dateOfBirth = JNIEnv.NewString(dateOfBirth);
        // Four slots: 0 id, 1 source, 2 dateOfBirth, 3 continuation. Their order must match the
        // signature used for the method-ID lookup.
        JValue* __args = stackalloc JValue[4];
        __args[0] = new JValue(native_id);
        __args[1] = new JValue(native_source);
        __args[2] = new JValue(native_dateOfBirth);
        __args[3] = new JValue(p3 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
        var __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_saveNameScreeningDetails_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
        // All three argument references are released here, while the result stays alive through
        // the wrapper created above.
        JNIEnv.DeleteLocalRef(native_id);
        JNIEnv.DeleteLocalRef(native_source);
        JNIEnv.DeleteLocalRef(native_dateOfBirth);
        return __rm!;
    }

}
