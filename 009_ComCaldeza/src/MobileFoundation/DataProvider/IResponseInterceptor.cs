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
