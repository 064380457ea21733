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
        [Register ("getAll", "()Ljava/util/Map;", "GetGetAllHandler:Com.Caldeza.MobileFoundation.Storage.IStorageInterfaceInvoker, PushProvAndroidBindingLib")]
        get;
    }

    /// <summary>
    /// Backed by a Java Set, so keys are unique.
    /// </summary>
    ICollection<string>? AllKeys {
        [Register ("getAllKeys", "()Ljava/util/Set;", "GetGetAllKeysHandler:Com.Caldeza.MobileFoundation.Storage.IStorageInterfaceInvoker, PushProvAndroidBindingLib")]
        get;
    }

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


    [Register ("put", "(Ljava/lang/String;F)V", "GetPut_Ljava_lang_String_FHandler:Com.Caldeza.MobileFoundation.Storage.IStorageInterfaceInvoker, PushProvAndroidBindingLib")]
    void Put (string? key, float value);

    [Register ("put", "(Ljava/lang/String;I)V", "GetPut_Ljava_lang_String_IHandler:Com.Caldeza.MobileFoundation.Storage.IStorageInterfaceInvoker, PushProvAndroidBindingLib")]
    void Put (string? key, int value);

    [Register ("put", "(Ljava/lang/String;Ljava/lang/String;)V", "GetPut_Ljava_lang_String_Ljava_lang_String_Handler:Com.Caldeza.MobileFoundation.Storage.IStorageInterfaceInvoker, PushProvAndroidBindingLib")]
    void Put (string? key, string? value);

    /// <summary>
    /// This overload alone declares a non-nullable key.
    /// </summary>
    [Register ("put", "(Ljava/lang/String;Ljava/util/Set;)V", "GetPut_Ljava_lang_String_Ljava_util_Set_Handler:Com.Caldeza.MobileFoundation.Storage.IStorageInterfaceInvoker, PushProvAndroidBindingLib")]
    void Put (string key, ICollection<string>? value);


    [Register ("put", "(Ljava/lang/String;J)V", "GetPut_Ljava_lang_String_JHandler:Com.Caldeza.MobileFoundation.Storage.IStorageInterfaceInvoker, PushProvAndroidBindingLib")]
    void Put (string? key, long value);

    /// <summary>
    /// Takes a non-nullable key, unlike the getters.
    /// </summary>
    [Register ("remove", "(Ljava/lang/String;)V", "GetRemove_Ljava_lang_String_Handler:Com.Caldeza.MobileFoundation.Storage.IStorageInterfaceInvoker, PushProvAndroidBindingLib")]
    void Remove (string key);
}
