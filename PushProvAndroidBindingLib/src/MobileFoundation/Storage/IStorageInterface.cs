/*
 * Binds a Java key-value storage interface over JNI, in both directions. Typed getters return
 * boxed Java objects, whole-store views pass through JavaDictionary and JavaSet, and Put is
 * overloaded by value type, with one Java method ID and one native handler for each JNI signature.
 * On managed calls the invoker turns each key into a temporary Java string, calls through a cached
 * method ID on the object's class, and deletes the temporaries afterwards. Java calls into a
 * managed store go through cached delegates and the n_ methods, which convert keys and values
 * before forwarding.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Caldeza.MobileFoundation.Storage;

[global::Android.Runtime.RegisterAttribute("com/caldeza/mobileFoundation/storage/StorageInterface", "", "Com.Caldeza.MobileFoundation.Storage.IStorageInterfaceInvoker")]
public partial interface IStorageInterface : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
{
    /// <summary>
    /// Getter for the Java getAll Map, projected as a dictionary with string keys and object
    /// values.
    /// </summary>
    System.Collections.Generic.IDictionary<string, object>? All {
        // The getter's connector names GetGetAllHandler, which serves Java calls on a managed
        // store.
        [Register ("getAll", "()Ljava/util/Map;", "GetGetAllHandler:Com.Caldeza.MobileFoundation.Storage.IStorageInterfaceInvoker, PushProvAndroidBindingLib")]
        get;
    }

    /// <summary>
    /// Backed by a Java Set, so keys are unique.
    /// </summary>
    ICollection<string>? AllKeys {
        // The connector for the key-set getter is GetGetAllKeysHandler.
        [Register ("getAllKeys", "()Ljava/util/Set;", "GetGetAllKeysHandler:Com.Caldeza.MobileFoundation.Storage.IStorageInterfaceInvoker, PushProvAndroidBindingLib")]
        get;
    }

    /// <summary>
    /// Neither takes nor returns a value, so the ()V signature needs no argument array.
    /// </summary>
    [Register ("clear", "()V", "GetClearHandler:Com.Caldeza.MobileFoundation.Storage.IStorageInterfaceInvoker, PushProvAndroidBindingLib")]
    void Clear ();

    /// <summary>
    /// Returns a boxed Java Boolean, so null can stand for a missing key instead of false.
    /// </summary>
    [Register ("getBoolean", "(Ljava/lang/String;)Ljava/lang/Boolean;", "GetGetBoolean_Ljava_lang_String_Handler:Com.Caldeza.MobileFoundation.Storage.IStorageInterfaceInvoker, PushProvAndroidBindingLib")]
    Java.Lang.Boolean? GetBoolean (string? key);


    /// <summary>
    /// Boxed Float, for the same reason as GetBoolean.
    /// </summary>
    [Register ("getFloat", "(Ljava/lang/String;)Ljava/lang/Float;", "GetGetFloat_Ljava_lang_String_Handler:Com.Caldeza.MobileFoundation.Storage.IStorageInterfaceInvoker, PushProvAndroidBindingLib")]
    Java.Lang.Float? GetFloat (string? key);

    /// <summary>
    /// Boxed Integer, which lets null be told apart from zero.
    /// </summary>
    [Register ("getInt", "(Ljava/lang/String;)Ljava/lang/Integer;", "GetGetInt_Ljava_lang_String_Handler:Com.Caldeza.MobileFoundation.Storage.IStorageInterfaceInvoker, PushProvAndroidBindingLib")]
    Java.Lang.Integer? GetInt (string? key);

    /// <summary>
    /// Boxed Long; it pairs with the Put overload whose JNI signature ends in J.
    /// </summary>
    [Register ("getLong", "(Ljava/lang/String;)Ljava/lang/Long;", "GetGetLong_Ljava_lang_String_Handler:Com.Caldeza.MobileFoundation.Storage.IStorageInterfaceInvoker, PushProvAndroidBindingLib")]
    Java.Lang.Long? GetLong (string? key);

    /// <summary>
    /// The only getter returning a plain string rather than a boxed object; its result is converted
    /// directly from the Java string.
    /// </summary>
    [Register ("getString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetString_Ljava_lang_String_Handler:Com.Caldeza.MobileFoundation.Storage.IStorageInterfaceInvoker, PushProvAndroidBindingLib")]
    string? GetString (string? key);

    /// <summary>
    /// Reads a value stored through the set overload of Put.
    /// </summary>
    [Register ("getStringSet", "(Ljava/lang/String;)Ljava/util/Set;", "GetGetStringSet_Ljava_lang_String_Handler:Com.Caldeza.MobileFoundation.Storage.IStorageInterfaceInvoker, PushProvAndroidBindingLib")]
    ICollection<string>? GetStringSet (string? key);


    /// <summary>
    /// The Put overloads differ only by JNI signature (Z, F, I, String, Set, J), so each C#
    /// parameter type must stay matched to its own signature.
    /// </summary>
    [Register ("put", "(Ljava/lang/String;Z)V", "GetPut_Ljava_lang_String_ZHandler:Com.Caldeza.MobileFoundation.Storage.IStorageInterfaceInvoker, PushProvAndroidBindingLib")]
    void Put (string? key, bool value);


    /// <summary>
    /// Float overload; F is the JNI code for a Java float.
    /// </summary>
    [Register ("put", "(Ljava/lang/String;F)V", "GetPut_Ljava_lang_String_FHandler:Com.Caldeza.MobileFoundation.Storage.IStorageInterfaceInvoker, PushProvAndroidBindingLib")]
    void Put (string? key, float value);

    /// <summary>
    /// Int overload. C# overload resolution picks it for an int argument, for example Put(k, 5)
    /// comes here, Put(k, 5L) goes to the J overload and Put(k, 5f) to the F overload.
    /// </summary>
    [Register ("put", "(Ljava/lang/String;I)V", "GetPut_Ljava_lang_String_IHandler:Com.Caldeza.MobileFoundation.Storage.IStorageInterfaceInvoker, PushProvAndroidBindingLib")]
    void Put (string? key, int value);

    /// <summary>
    /// String overload; the key and the value each become a new Java string for the call.
    /// </summary>
    [Register ("put", "(Ljava/lang/String;Ljava/lang/String;)V", "GetPut_Ljava_lang_String_Ljava_lang_String_Handler:Com.Caldeza.MobileFoundation.Storage.IStorageInterfaceInvoker, PushProvAndroidBindingLib")]
    void Put (string? key, string? value);

    /// <summary>
    /// This overload alone declares a non-nullable key.
    /// </summary>
    [Register ("put", "(Ljava/lang/String;Ljava/util/Set;)V", "GetPut_Ljava_lang_String_Ljava_util_Set_Handler:Com.Caldeza.MobileFoundation.Storage.IStorageInterfaceInvoker, PushProvAndroidBindingLib")]
    void Put (string key, ICollection<string>? value);


    /// <summary>
    /// Long overload; J is the JNI code for a Java long.
    /// </summary>
    [Register ("put", "(Ljava/lang/String;J)V", "GetPut_Ljava_lang_String_JHandler:Com.Caldeza.MobileFoundation.Storage.IStorageInterfaceInvoker, PushProvAndroidBindingLib")]
    void Put (string? key, long value);

    /// <summary>
    /// Takes a non-nullable key, unlike the getters.
    /// </summary>
    [Register ("remove", "(Ljava/lang/String;)V", "GetRemove_Ljava_lang_String_Handler:Com.Caldeza.MobileFoundation.Storage.IStorageInterfaceInvoker, PushProvAndroidBindingLib")]
    void Remove (string key);
}

/// <summary>
/// Invoker that lets a Java object implementing StorageInterface be called through the managed
/// IStorageInterface interface, and whose connectors let Java call a managed implementation.
/// </summary>
[global::Android.Runtime.Register ("com/caldeza/mobileFoundation/storage/StorageInterface", DoNotGenerateAcw=true)]
internal class IStorageInterfaceInvoker : global::Java.Lang.Object, IStorageInterface {

    /// <summary>
    /// Member table shared by all instances for the Java StorageInterface type.
    /// </summary>
    static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileFoundation/storage/StorageInterface", typeof (IStorageInterfaceInvoker));

    /// <summary>
    /// Handle of the storage interface class, used only in Validate.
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
    /// The wrapped store's concrete class, from class_ref.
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
    /// Global reference to the store's runtime class. Every method-ID lookup below, including each
    /// Put overload, resolves against it; Dispose frees it.
    /// </summary>
    IntPtr class_ref;

    /// <summary>
    /// Runs before the base constructor so that only StorageInterface objects are wrapped.
    /// </summary>
    static IntPtr Validate (IntPtr handle)
    {
        // Throws InvalidCastException with the object's actual class name on a mismatch.
        if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
            throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.mobileFoundation.storage.StorageInterface"));
        // A valid handle is returned unchanged.
        return handle;
    }

    protected override void Dispose (bool disposing)
    {
        // Deletes the class reference only while it is set.
        if (this.class_ref != IntPtr.Zero)
            JNIEnv.DeleteGlobalRef (this.class_ref);
        // Cleared so that a repeated Dispose skips the delete.
        this.class_ref = IntPtr.Zero;
        // The base releases the store's handle.
        base.Dispose (disposing);
    }

    /// <summary>
    /// Validation and base construction precede the body, which reads Handle.
    /// </summary>
    public IStorageInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
    {
        // Local class reference, valid in this frame only.
        IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
        // Promoted to global for the lookups in later calls.
        this.class_ref = JNIEnv.NewGlobalRef (local_ref);
        // The local reference is released.
        JNIEnv.DeleteLocalRef (local_ref);
    }

    /// <summary>
    /// Delegate cache for Java calling getAll on a managed store.
    /// </summary>
    static Delegate? cb_getAll;
#pragma warning disable 0169
    /// <summary>
    /// Connector for the All getter.
    /// </summary>
    static Delegate GetGetAllHandler ()
    {
        if (cb_getAll is null)
            cb_getAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAll);
        return cb_getAll;
    }

    /// <summary>
    /// Java-to-managed entry for getAll; its return value is the Java Map handle.
    /// </summary>
    static IntPtr n_GetAll (IntPtr jnienv, IntPtr native__this)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.Storage.IStorageInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // JavaDictionary produces a local reference to a Java Map for the managed dictionary, and
        // that reference becomes the return value.
        return global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (__this.All);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for getAll.
    /// </summary>
    IntPtr id_getAll;
    public unsafe global::System.Collections.Generic.IDictionary<string, object>? All {
        get {
            if (id_getAll == IntPtr.Zero)
                id_getAll = JNIEnv.GetMethodID (class_ref, "getAll", "()Ljava/util/Map;");
            // The Map's local reference goes to JavaDictionary with TransferLocalRef, which takes
            // over releasing it. No ! is applied, so a Java null can come back as null.
            return global::Android.Runtime.JavaDictionary<string, object>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAll), JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Delegate cache for Java calling getAllKeys on a managed store.
    /// </summary>
    static Delegate? cb_getAllKeys;
#pragma warning disable 0169
    /// <summary>
    /// Connector for the AllKeys getter.
    /// </summary>
    static Delegate GetGetAllKeysHandler ()
    {
        if (cb_getAllKeys is null)
            cb_getAllKeys = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAllKeys);
        return cb_getAllKeys;
    }

    /// <summary>
    /// Java-to-managed entry for getAllKeys.
    /// </summary>
    static IntPtr n_GetAllKeys (IntPtr jnienv, IntPtr native__this)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.Storage.IStorageInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The managed key collection is turned into a Java Set local reference and returned.
        return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.AllKeys);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for getAllKeys.
    /// </summary>
    IntPtr id_getAllKeys;
    public unsafe global::System.Collections.Generic.ICollection<string>? AllKeys {
        get {
            if (id_getAllKeys == IntPtr.Zero)
                id_getAllKeys = JNIEnv.GetMethodID (class_ref, "getAllKeys", "()Ljava/util/Set;");
            // The returned Set reference is handed to JavaSet<string> with TransferLocalRef; the
            // result stays nullable.
            return global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAllKeys), JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Delegate cache for Java calling clear on a managed store.
    /// </summary>
    static Delegate? cb_clear;
#pragma warning disable 0169
    /// <summary>
    /// Connector for Clear.
    /// </summary>
    static Delegate GetClearHandler ()
    {
        if (cb_clear is null)
            cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
        return cb_clear;
    }

    /// <summary>
    /// Java-to-managed entry for clear; only the receiver needs resolving.
    /// </summary>
    static void n_Clear (IntPtr jnienv, IntPtr native__this)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.Storage.IStorageInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        __this.Clear ();
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for clear.
    /// </summary>
    IntPtr id_clear;
    public unsafe void Clear ()
    {
        if (id_clear == IntPtr.Zero)
            id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
        // No argument array is needed for ()V.
        JNIEnv.CallVoidMethod (Handle, id_clear);
    }

    /// <summary>
    /// Delegate cache for Java calling getBoolean on a managed store.
    /// </summary>
    static Delegate? cb_getBoolean_Ljava_lang_String_;
#pragma warning disable 0169
    /// <summary>
    /// Connector for GetBoolean; the delegate takes one handle and returns one.
    /// </summary>
    static Delegate GetGetBoolean_Ljava_lang_String_Handler ()
    {
        if (cb_getBoolean_Ljava_lang_String_ is null)
            cb_getBoolean_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetBoolean_Ljava_lang_String_);
        return cb_getBoolean_Ljava_lang_String_;
    }

    /// <summary>
    /// Java-to-managed entry; native_key is the caller's Java string.
    /// </summary>
    static IntPtr n_GetBoolean_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.Storage.IStorageInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The key is read into a nullable managed string; the caller's reference is not released.
        string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
        // The boxed Boolean goes back to Java as a new local reference.
        return JNIEnv.ToLocalJniHandle (__this.GetBoolean (key));
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for getBoolean.
    /// </summary>
    IntPtr id_getBoolean_Ljava_lang_String_;
    public unsafe global::Java.Lang.Boolean? GetBoolean (string? key)
    {
        // The signature returns java/lang/Boolean, the boxed type, not the primitive Z.
        if (id_getBoolean_Ljava_lang_String_ == IntPtr.Zero)
            id_getBoolean_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getBoolean", "(Ljava/lang/String;)Ljava/lang/Boolean;");
        // The key is copied into a new Java string local reference, which is freed after the call.
        IntPtr native_key = JNIEnv.NewString (key);
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (native_key);
        // TransferLocalRef lets GetObject own the returned Boolean reference; the result stays
        // nullable.
        global::Java.Lang.Boolean? __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod (Handle, id_getBoolean_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
        // The key reference is freed only after the result is taken, so it stays valid for the
        // whole call.
        JNIEnv.DeleteLocalRef (native_key);
        return __ret;
    }

    /// <summary>
    /// Delegate cache for Java calling getFloat on a managed store.
    /// </summary>
    static Delegate? cb_getFloat_Ljava_lang_String_;
#pragma warning disable 0169
    /// <summary>
    /// Connector for GetFloat.
    /// </summary>
    static Delegate GetGetFloat_Ljava_lang_String_Handler ()
    {
        if (cb_getFloat_Ljava_lang_String_ is null)
            cb_getFloat_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFloat_Ljava_lang_String_);
        return cb_getFloat_Ljava_lang_String_;
    }

    /// <summary>
    /// Java-to-managed entry for getFloat.
    /// </summary>
    static IntPtr n_GetFloat_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.Storage.IStorageInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The Java key is converted to a managed string.
        string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
        // The managed Float is returned to Java as a fresh local reference.
        return JNIEnv.ToLocalJniHandle (__this.GetFloat (key));
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for getFloat.
    /// </summary>
    IntPtr id_getFloat_Ljava_lang_String_;
    public unsafe global::Java.Lang.Float? GetFloat (string? key)
    {
        // Resolved once, with the boxed java/lang/Float return type.
        if (id_getFloat_Ljava_lang_String_ == IntPtr.Zero)
            id_getFloat_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getFloat", "(Ljava/lang/String;)Ljava/lang/Float;");
        // A temporary Java string is created for the key.
        IntPtr native_key = JNIEnv.NewString (key);
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (native_key);
        // The returned Float reference is passed to GetObject with TransferLocalRef.
        global::Java.Lang.Float? __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (JNIEnv.CallObjectMethod (Handle, id_getFloat_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
        // The temporary key reference is deleted.
        JNIEnv.DeleteLocalRef (native_key);
        return __ret;
    }

    /// <summary>
    /// Delegate cache for Java calling getInt on a managed store.
    /// </summary>
    static Delegate? cb_getInt_Ljava_lang_String_;
#pragma warning disable 0169
    /// <summary>
    /// Connector for GetInt.
    /// </summary>
    static Delegate GetGetInt_Ljava_lang_String_Handler ()
    {
        if (cb_getInt_Ljava_lang_String_ is null)
            cb_getInt_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetInt_Ljava_lang_String_);
        return cb_getInt_Ljava_lang_String_;
    }

    /// <summary>
    /// Java-to-managed entry for getInt.
    /// </summary>
    static IntPtr n_GetInt_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.Storage.IStorageInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The key is converted without taking over the caller's reference.
        string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
        // The boxed Integer goes back to Java as a new local reference.
        return JNIEnv.ToLocalJniHandle (__this.GetInt (key));
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for getInt.
    /// </summary>
    IntPtr id_getInt_Ljava_lang_String_;
    public unsafe global::Java.Lang.Integer? GetInt (string? key)
    {
        if (id_getInt_Ljava_lang_String_ == IntPtr.Zero)
            id_getInt_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getInt", "(Ljava/lang/String;)Ljava/lang/Integer;");
        // A temporary Java string is created for the key.
        IntPtr native_key = JNIEnv.NewString (key);
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (native_key);
        // GetObject takes ownership of the returned Integer reference.
        global::Java.Lang.Integer? __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod (Handle, id_getInt_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
        // The key reference is freed once the call has returned.
        JNIEnv.DeleteLocalRef (native_key);
        return __ret;
    }

    /// <summary>
    /// Delegate cache for Java calling getLong on a managed store.
    /// </summary>
    static Delegate? cb_getLong_Ljava_lang_String_;
#pragma warning disable 0169
    /// <summary>
    /// Connector for GetLong.
    /// </summary>
    static Delegate GetGetLong_Ljava_lang_String_Handler ()
    {
        if (cb_getLong_Ljava_lang_String_ is null)
            cb_getLong_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetLong_Ljava_lang_String_);
        return cb_getLong_Ljava_lang_String_;
    }

    /// <summary>
    /// Java-to-managed entry for getLong.
    /// </summary>
    static IntPtr n_GetLong_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.Storage.IStorageInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The key is converted into a nullable managed string.
        string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
        // The Long result goes back to Java as a fresh local reference.
        return JNIEnv.ToLocalJniHandle (__this.GetLong (key));
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for getLong.
    /// </summary>
    IntPtr id_getLong_Ljava_lang_String_;
    public unsafe global::Java.Lang.Long? GetLong (string? key)
    {
        // Resolved with the boxed java/lang/Long return type.
        if (id_getLong_Ljava_lang_String_ == IntPtr.Zero)
            id_getLong_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLong", "(Ljava/lang/String;)Ljava/lang/Long;");
        // A temporary Java string is created for the key.
        IntPtr native_key = JNIEnv.NewString (key);
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (native_key);
        // The returned Long reference is transferred to GetObject.
        global::Java.Lang.Long? __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallObjectMethod (Handle, id_getLong_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
        // The temporary key reference is deleted.
        JNIEnv.DeleteLocalRef (native_key);
        return __ret;
    }

    /// <summary>
    /// Delegate cache for Java calling getString on a managed store.
    /// </summary>
    static Delegate? cb_getString_Ljava_lang_String_;
#pragma warning disable 0169
    /// <summary>
    /// Connector for GetString.
    /// </summary>
    static Delegate GetGetString_Ljava_lang_String_Handler ()
    {
        if (cb_getString_Ljava_lang_String_ is null)
            cb_getString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetString_Ljava_lang_String_);
        return cb_getString_Ljava_lang_String_;
    }

    /// <summary>
    /// Java-to-managed entry for getString.
    /// </summary>
    static IntPtr n_GetString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.Storage.IStorageInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The key is read into a managed string.
        string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
        // The managed result is wrapped as a new Java string, rather than through ToLocalJniHandle
        // as the boxed getters are.
        return JNIEnv.NewString (__this.GetString (key));
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for getString.
    /// </summary>
    IntPtr id_getString_Ljava_lang_String_;
    public unsafe string? GetString (string? key)
    {
        // The signature maps String to String.
        if (id_getString_Ljava_lang_String_ == IntPtr.Zero)
            id_getString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getString", "(Ljava/lang/String;)Ljava/lang/String;");
        // A temporary Java string is created for the key.
        IntPtr native_key = JNIEnv.NewString (key);
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (native_key);
        // The returned string's reference is given to GetString with TransferLocalRef, and the
        // value stays nullable.
        string? __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getString_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
        // The key reference is freed after the result has been read.
        JNIEnv.DeleteLocalRef (native_key);
        return __ret;
    }

    /// <summary>
    /// Delegate cache for Java calling getStringSet on a managed store.
    /// </summary>
    static Delegate? cb_getStringSet_Ljava_lang_String_;
#pragma warning disable 0169
    /// <summary>
    /// Connector for GetStringSet.
    /// </summary>
    static Delegate GetGetStringSet_Ljava_lang_String_Handler ()
    {
        if (cb_getStringSet_Ljava_lang_String_ is null)
            cb_getStringSet_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetStringSet_Ljava_lang_String_);
        return cb_getStringSet_Ljava_lang_String_;
    }

    /// <summary>
    /// Java-to-managed entry for getStringSet.
    /// </summary>
    static IntPtr n_GetStringSet_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.Storage.IStorageInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The key is converted to a managed string.
        string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
        // The managed collection goes back to Java as a Set local reference through
        // JavaSet<string>.
        return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.GetStringSet (key));
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for getStringSet.
    /// </summary>
    IntPtr id_getStringSet_Ljava_lang_String_;
    public unsafe global::System.Collections.Generic.ICollection<string>? GetStringSet (string? key)
    {
        // The signature returns java/util/Set.
        if (id_getStringSet_Ljava_lang_String_ == IntPtr.Zero)
            id_getStringSet_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getStringSet", "(Ljava/lang/String;)Ljava/util/Set;");
        // A temporary Java string is created for the key.
        IntPtr native_key = JNIEnv.NewString (key);
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (native_key);
        // The returned Set reference is transferred into JavaSet<string>.
        global::System.Collections.Generic.ICollection<string>? __ret = global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getStringSet_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
        // The key reference is deleted.
        JNIEnv.DeleteLocalRef (native_key);
        return __ret;
    }

    /// <summary>
    /// Delegate cache for Java calling put with a boolean value on a managed store.
    /// </summary>
    static Delegate? cb_put_Ljava_lang_String_Z;
#pragma warning disable 0169
    /// <summary>
    /// Connector for the bool Put overload; each overload has its own connector and delegate field.
    /// </summary>
    static Delegate GetPut_Ljava_lang_String_ZHandler ()
    {
        if (cb_put_Ljava_lang_String_Z is null)
            cb_put_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_Put_Ljava_lang_String_Z);
        return cb_put_Ljava_lang_String_Z;
    }

    /// <summary>
    /// Java-to-managed entry for put(String, boolean); the value arrives as a C# bool.
    /// </summary>
    static void n_Put_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_key, bool value)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.Storage.IStorageInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The key is converted without releasing the caller's reference.
        string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
        // C# overload resolution on the bool value sends this call to Put(string?, bool).
        __this.Put (key, value);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for the boolean put.
    /// </summary>
    IntPtr id_put_Ljava_lang_String_Z;
    public unsafe void Put (string? key, bool value)
    {
        // The Z in the signature selects the boolean overload among the Java put methods.
        if (id_put_Ljava_lang_String_Z == IntPtr.Zero)
            id_put_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "put", "(Ljava/lang/String;Z)V");
        // A temporary Java string is created for the key.
        IntPtr native_key = JNIEnv.NewString (key);
        JValue* __args = stackalloc JValue [2];
        __args [0] = new JValue (native_key);
        // The bool goes straight into the JValue as a JNI boolean, so no reference is needed.
        __args [1] = new JValue (value);
        JNIEnv.CallVoidMethod (Handle, id_put_Ljava_lang_String_Z, __args);
        // Only the key reference needs deleting.
        JNIEnv.DeleteLocalRef (native_key);
    }

    /// <summary>
    /// Delegate cache for the float put overload.
    /// </summary>
    static Delegate? cb_put_Ljava_lang_String_F;
#pragma warning disable 0169
    /// <summary>
    /// Connector for Put(string?, float).
    /// </summary>
    static Delegate GetPut_Ljava_lang_String_FHandler ()
    {
        if (cb_put_Ljava_lang_String_F is null)
            cb_put_Ljava_lang_String_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLF_V) n_Put_Ljava_lang_String_F);
        return cb_put_Ljava_lang_String_F;
    }

    /// <summary>
    /// Java-to-managed entry for put(String, float).
    /// </summary>
    static void n_Put_Ljava_lang_String_F (IntPtr jnienv, IntPtr native__this, IntPtr native_key, float value)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.Storage.IStorageInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The key is converted to a managed string.
        string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
        // The float argument routes this call to the float overload.
        __this.Put (key, value);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for the float put.
    /// </summary>
    IntPtr id_put_Ljava_lang_String_F;
    public unsafe void Put (string? key, float value)
    {
        // The F in the signature picks the Java float overload.
        if (id_put_Ljava_lang_String_F == IntPtr.Zero)
            id_put_Ljava_lang_String_F = JNIEnv.GetMethodID (class_ref, "put", "(Ljava/lang/String;F)V");
        // A temporary Java string is created for the key.
        IntPtr native_key = JNIEnv.NewString (key);
        JValue* __args = stackalloc JValue [2];
        __args [0] = new JValue (native_key);
        // The float is passed by value in the JValue.
        __args [1] = new JValue (value);
        JNIEnv.CallVoidMethod (Handle, id_put_Ljava_lang_String_F, __args);
        // The key reference is deleted after the call.
        JNIEnv.DeleteLocalRef (native_key);
    }

    /// <summary>
    /// Delegate cache for the int put overload.
    /// </summary>
    static Delegate? cb_put_Ljava_lang_String_I;
#pragma warning disable 0169
    /// <summary>
    /// Connector for Put(string?, int).
    /// </summary>
    static Delegate GetPut_Ljava_lang_String_IHandler ()
    {
        if (cb_put_Ljava_lang_String_I is null)
            cb_put_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_Put_Ljava_lang_String_I);
        return cb_put_Ljava_lang_String_I;
    }

    /// <summary>
    /// Java-to-managed entry for put(String, int).
    /// </summary>
    static void n_Put_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_key, int value)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.Storage.IStorageInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The key is converted to a managed string.
        string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
        // The int value selects the int overload.
        __this.Put (key, value);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for the int put.
    /// </summary>
    IntPtr id_put_Ljava_lang_String_I;
    public unsafe void Put (string? key, int value)
    {
        if (id_put_Ljava_lang_String_I == IntPtr.Zero)
            id_put_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "put", "(Ljava/lang/String;I)V");
        // A temporary Java string is created for the key.
        IntPtr native_key = JNIEnv.NewString (key);
        JValue* __args = stackalloc JValue [2];
        __args [0] = new JValue (native_key);
        // The int is stored directly in the JValue.
        __args [1] = new JValue (value);
        JNIEnv.CallVoidMethod (Handle, id_put_Ljava_lang_String_I, __args);
        // The key reference is freed.
        JNIEnv.DeleteLocalRef (native_key);
    }

    /// <summary>
    /// Delegate cache for the String put overload.
    /// </summary>
    static Delegate? cb_put_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
    /// <summary>
    /// Connector for Put(string?, string?). The delegate type matches the set overload's, since
    /// both take two object handles.
    /// </summary>
    static Delegate GetPut_Ljava_lang_String_Ljava_lang_String_Handler ()
    {
        if (cb_put_Ljava_lang_String_Ljava_lang_String_ is null)
            cb_put_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Put_Ljava_lang_String_Ljava_lang_String_);
        return cb_put_Ljava_lang_String_Ljava_lang_String_;
    }

    /// <summary>
    /// Java-to-managed entry for put(String, String).
    /// </summary>
    static void n_Put_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.Storage.IStorageInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
        // The value is converted to a managed string just as the key is.
        string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
        __this.Put (key, value);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for the String put.
    /// </summary>
    IntPtr id_put_Ljava_lang_String_Ljava_lang_String_;
    public unsafe void Put (string? key, string? value)
    {
        // This signature differs from the set overload only in its second type, java/lang/String.
        if (id_put_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
            id_put_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "put", "(Ljava/lang/String;Ljava/lang/String;)V");
        // A new Java string reference is created for the key.
        IntPtr native_key = JNIEnv.NewString (key);
        // A second new reference is created for the value.
        IntPtr native_value = JNIEnv.NewString (value);
        JValue* __args = stackalloc JValue [2];
        __args [0] = new JValue (native_key);
        __args [1] = new JValue (native_value);
        // Invokes the Java String put with both references.
        JNIEnv.CallVoidMethod (Handle, id_put_Ljava_lang_String_Ljava_lang_String_, __args);
        JNIEnv.DeleteLocalRef (native_key);
        // Both temporary strings are deleted, the value after the key.
        JNIEnv.DeleteLocalRef (native_value);
    }

    /// <summary>
    /// Delegate cache for the Set put overload.
    /// </summary>
    static Delegate? cb_put_Ljava_lang_String_Ljava_util_Set_;
#pragma warning disable 0169
    /// <summary>
    /// Connector for Put(string, ICollection&lt;string&gt;?).
    /// </summary>
    static Delegate GetPut_Ljava_lang_String_Ljava_util_Set_Handler ()
    {
        if (cb_put_Ljava_lang_String_Ljava_util_Set_ is null)
            cb_put_Ljava_lang_String_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Put_Ljava_lang_String_Ljava_util_Set_);
        return cb_put_Ljava_lang_String_Ljava_util_Set_;
    }

    /// <summary>
    /// Java-to-managed entry for put(String, Set).
    /// </summary>
    static void n_Put_Ljava_lang_String_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.Storage.IStorageInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The key is declared non-null here, and the ! asserts that without checking.
        string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
        // The Java Set is viewed through JavaSet<string> without taking over its reference.
        global::System.Collections.Generic.ICollection<string>? value = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_value, JniHandleOwnership.DoNotTransfer);
        __this.Put (key, value);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for the Set put.
    /// </summary>
    IntPtr id_put_Ljava_lang_String_Ljava_util_Set_;
    public unsafe void Put (string key, global::System.Collections.Generic.ICollection<string>? value)
    {
        // The second type, java/util/Set, selects this overload.
        if (id_put_Ljava_lang_String_Ljava_util_Set_ == IntPtr.Zero)
            id_put_Ljava_lang_String_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "put", "(Ljava/lang/String;Ljava/util/Set;)V");
        // A temporary Java string is created for the key.
        IntPtr native_key = JNIEnv.NewString (key);
        // JavaSet<string> produces a Java Set local reference for the managed collection.
        IntPtr native_value = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (value);
        JValue* __args = stackalloc JValue [2];
        __args [0] = new JValue (native_key);
        __args [1] = new JValue (native_value);
        // Invokes the Java Set put.
        JNIEnv.CallVoidMethod (Handle, id_put_Ljava_lang_String_Ljava_util_Set_, __args);
        JNIEnv.DeleteLocalRef (native_key);
        // Both temporary references, the key and the Set, are deleted after the call.
        JNIEnv.DeleteLocalRef (native_value);
    }

    /// <summary>
    /// Delegate cache for the long put overload.
    /// </summary>
    static Delegate? cb_put_Ljava_lang_String_J;
#pragma warning disable 0169
    /// <summary>
    /// Connector for Put(string?, long).
    /// </summary>
    static Delegate GetPut_Ljava_lang_String_JHandler ()
    {
        if (cb_put_Ljava_lang_String_J is null)
            cb_put_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_V) n_Put_Ljava_lang_String_J);
        return cb_put_Ljava_lang_String_J;
    }

    /// <summary>
    /// Java-to-managed entry for put(String, long).
    /// </summary>
    static void n_Put_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_key, long value)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.Storage.IStorageInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The key is converted to a managed string.
        string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
        // The long argument routes this call to the long overload.
        __this.Put (key, value);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for the long put.
    /// </summary>
    IntPtr id_put_Ljava_lang_String_J;
    public unsafe void Put (string? key, long value)
    {
        // The J in the signature picks the Java long overload.
        if (id_put_Ljava_lang_String_J == IntPtr.Zero)
            id_put_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "put", "(Ljava/lang/String;J)V");
        // A temporary Java string is created for the key.
        IntPtr native_key = JNIEnv.NewString (key);
        JValue* __args = stackalloc JValue [2];
        __args [0] = new JValue (native_key);
        // The 64-bit value goes directly into the JValue.
        __args [1] = new JValue (value);
        JNIEnv.CallVoidMethod (Handle, id_put_Ljava_lang_String_J, __args);
        // The key reference is freed.
        JNIEnv.DeleteLocalRef (native_key);
    }

    /// <summary>
    /// Delegate cache for Java calling remove on a managed store.
    /// </summary>
    static Delegate? cb_remove_Ljava_lang_String_;
#pragma warning disable 0169
    /// <summary>
    /// Connector for Remove.
    /// </summary>
    static Delegate GetRemove_Ljava_lang_String_Handler ()
    {
        if (cb_remove_Ljava_lang_String_ is null)
            cb_remove_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Remove_Ljava_lang_String_);
        return cb_remove_Ljava_lang_String_;
    }

    /// <summary>
    /// Java-to-managed entry for remove.
    /// </summary>
    static void n_Remove_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.Storage.IStorageInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The ! treats the converted key as non-null to match Remove's non-nullable parameter; it
        // does not check.
        string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
        __this.Remove (key);
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for remove.
    /// </summary>
    IntPtr id_remove_Ljava_lang_String_;
    public unsafe void Remove (string key)
    {
        // Resolved once, by name and the one-String signature.
        if (id_remove_Ljava_lang_String_ == IntPtr.Zero)
            id_remove_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "remove", "(Ljava/lang/String;)V");
        // A temporary Java string is created for the key.
        IntPtr native_key = JNIEnv.NewString (key);
        JValue* __args = stackalloc JValue [1];
        // The single slot holds the key reference.
        __args [0] = new JValue (native_key);
        JNIEnv.CallVoidMethod (Handle, id_remove_Ljava_lang_String_, __args);
        // The key reference is deleted once the call returns.
        JNIEnv.DeleteLocalRef (native_key);
    }
}
