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
