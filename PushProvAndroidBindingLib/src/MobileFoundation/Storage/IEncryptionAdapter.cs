/*
 * Binds a Java string-to-string adapter with encrypt and decrypt methods, over JNI in both
 * directions. When managed code calls a Java adapter, the invoker creates a Java string for the
 * argument, converts the returned Java string back, and then deletes the argument's reference.
 * When Java calls a managed adapter, the n_ methods read the argument into a managed string and
 * return the result as a new Java string. Each direction keeps its method IDs and delegates cached
 * after first use.
 */
using System;
using Android.Runtime;

namespace Com.Caldeza.MobileFoundation.Storage;

[global::Android.Runtime.RegisterAttribute("com/caldeza/mobileFoundation/storage/EncryptionAdapter", "", "Com.Caldeza.MobileFoundation.Storage.IEncryptionAdapterInvoker")]
public partial interface IEncryptionAdapter : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
{
    /// <summary>
    /// Maps a string to a string; a value passed through Encrypt is expected to come back from this
    /// method as the original.
    /// </summary>
    [Android.Runtime.RegisterAttribute ("decrypt", "(Ljava/lang/String;)Ljava/lang/String;", "GetDecrypt_Ljava_lang_String_Handler:Com.Caldeza.MobileFoundation.Storage.IEncryptionAdapterInvoker, PushProvAndroidBindingLib")]
    string Decrypt (string? encryptedValue);

    /// <summary>
    /// Input may be null, as the nullable parameter shows, while the declared result is non-null.
    /// </summary>
    [Android.Runtime.RegisterAttribute ("encrypt", "(Ljava/lang/String;)Ljava/lang/String;", "GetEncrypt_Ljava_lang_String_Handler:Com.Caldeza.MobileFoundation.Storage.IEncryptionAdapterInvoker, PushProvAndroidBindingLib")]
    string Encrypt (string? value);
}

/// <summary>
/// Invoker that lets a Java object implementing EncryptionAdapter be called through the managed
/// IEncryptionAdapter interface, and whose connectors let Java call a managed implementation.
/// </summary>
[global::Android.Runtime.Register ("com/caldeza/mobileFoundation/storage/EncryptionAdapter", DoNotGenerateAcw=true)]
internal class IEncryptionAdapterInvoker : global::Java.Lang.Object, IEncryptionAdapter {

    /// <summary>
    /// Member table shared by all instances for the Java EncryptionAdapter type.
    /// </summary>
    static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileFoundation/storage/EncryptionAdapter", typeof (IEncryptionAdapterInvoker));

    /// <summary>
    /// Handle of the adapter interface class, used only in Validate.
    /// </summary>
    static IntPtr java_class_ref {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    /// <summary>
    /// Supplies this member table to the base object.
    /// </summary>
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get { return _members; }
    }

    /// <summary>
    /// The wrapped adapter's concrete class, from class_ref.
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
    /// Global reference to the adapter's runtime class. It backs the encrypt and decrypt lookups
    /// and is released in Dispose.
    /// </summary>
    IntPtr class_ref;

    /// <summary>
    /// Runs before the base constructor to reject objects that do not implement EncryptionAdapter.
    /// </summary>
    static IntPtr Validate (IntPtr handle)
    {
        // Throws InvalidCastException naming the real class on a mismatch.
        if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
            throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.mobileFoundation.storage.EncryptionAdapter"));
        // A valid handle is passed through.
        return handle;
    }

    protected override void Dispose (bool disposing)
    {
        // Deletes the class reference only while it is live.
        if (this.class_ref != IntPtr.Zero)
            JNIEnv.DeleteGlobalRef (this.class_ref);
        // Zeroed so that a second Dispose skips the delete.
        this.class_ref = IntPtr.Zero;
        // The base releases the adapter handle.
        base.Dispose (disposing);
    }

    /// <summary>
    /// Validate and the base constructor run before the body, which needs Handle.
    /// </summary>
    public IEncryptionAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
    {
        // Local class reference, valid for this frame.
        IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
        // Made global so that the method lookups in later calls can use it.
        this.class_ref = JNIEnv.NewGlobalRef (local_ref);
        // The local reference is freed.
        JNIEnv.DeleteLocalRef (local_ref);
    }

    /// <summary>
    /// Delegate cache for Java calling decrypt on a managed adapter.
    /// </summary>
    static Delegate? cb_decrypt_Ljava_lang_String_;
#pragma warning disable 0169
    /// <summary>
    /// Connector for Decrypt; the delegate takes one handle and returns one.
    /// </summary>
    static Delegate GetDecrypt_Ljava_lang_String_Handler ()
    {
        if (cb_decrypt_Ljava_lang_String_ is null)
            cb_decrypt_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Decrypt_Ljava_lang_String_);
        return cb_decrypt_Ljava_lang_String_;
    }

    /// <summary>
    /// Java-to-managed entry. The returned IntPtr is the Java string that decrypt hands back to its
    /// caller.
    /// </summary>
    static IntPtr n_Decrypt_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encryptedValue)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.Storage.IEncryptionAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The Java argument is copied into a managed string without releasing the caller's
        // reference.
        string? encryptedValue = JNIEnv.GetString (native_encryptedValue, JniHandleOwnership.DoNotTransfer);
        // The managed result is wrapped in a new Java string local reference, which becomes the
        // return value.
        return JNIEnv.NewString (__this.Decrypt (encryptedValue));
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for decrypt.
    /// </summary>
    IntPtr id_decrypt_Ljava_lang_String_;
    public unsafe string Decrypt (string? encryptedValue)
    {
        // Resolved once by name and the String-to-String signature.
        if (id_decrypt_Ljava_lang_String_ == IntPtr.Zero)
            id_decrypt_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "decrypt", "(Ljava/lang/String;)Ljava/lang/String;");
        // A new local reference holding the argument as a Java string.
        IntPtr native_encryptedValue = JNIEnv.NewString (encryptedValue);
        JValue* __args = stackalloc JValue [1];
        // One slot, for the single String parameter.
        __args [0] = new JValue (native_encryptedValue);
        // The returned Java string is converted with TransferLocalRef, so GetString takes over
        // that reference. The ! asserts that the result is non-null without checking.
        string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_decrypt_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
        // The argument reference is freed only after the result has been read.
        JNIEnv.DeleteLocalRef (native_encryptedValue);
        // The managed result outlives every JNI reference used to get it.
        return __ret;
    }

    /// <summary>
    /// Delegate cache for Java calling encrypt on a managed adapter.
    /// </summary>
    static Delegate? cb_encrypt_Ljava_lang_String_;
#pragma warning disable 0169
    /// <summary>
    /// Connector for Encrypt.
    /// </summary>
    static Delegate GetEncrypt_Ljava_lang_String_Handler ()
    {
        if (cb_encrypt_Ljava_lang_String_ is null)
            cb_encrypt_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Encrypt_Ljava_lang_String_);
        return cb_encrypt_Ljava_lang_String_;
    }

    /// <summary>
    /// Java-to-managed entry; the argument is borrowed, and the return value is a new Java string.
    /// </summary>
    static IntPtr n_Encrypt_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.Storage.IEncryptionAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The argument is converted into a nullable managed string.
        string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
        // Encrypt's result goes back to Java as a fresh local reference.
        return JNIEnv.NewString (__this.Encrypt (value));
    }
#pragma warning restore 0169

    /// <summary>
    /// Method-ID cache for encrypt.
    /// </summary>
    IntPtr id_encrypt_Ljava_lang_String_;
    public unsafe string Encrypt (string? value)
    {
        // Looked up once against the adapter's class.
        if (id_encrypt_Ljava_lang_String_ == IntPtr.Zero)
            id_encrypt_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "encrypt", "(Ljava/lang/String;)Ljava/lang/String;");
        // The plaintext argument is copied into a new Java string reference.
        IntPtr native_value = JNIEnv.NewString (value);
        JValue* __args = stackalloc JValue [1];
        // The single slot holds the argument reference.
        __args [0] = new JValue (native_value);
        // TransferLocalRef gives the returned string's reference to GetString; the ! assumes a
        // value comes back.
        string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_encrypt_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
        // The argument's local reference is freed once the result has been read.
        JNIEnv.DeleteLocalRef (native_value);
        // Returns the managed copy of the encrypted string.
        return __ret;
    }
}
