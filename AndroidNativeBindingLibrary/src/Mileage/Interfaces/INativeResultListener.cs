/*
 * Binds a callback that Java code calls with a result code and a data string, both plain Java
 * strings. A .NET class implementing it is reached through the handler named in the registration.
 */
using Java.Interop;

namespace Com.Caldeza.Sce.Mileage.Interfaces {

	[global::Android.Runtime.Register ("com/caldeza/sce/mileage/interfaces/NativeResultListener", "", "Com.Caldeza.Sce.Mileage.Interfaces.INativeResultListenerInvoker")]
	public interface INativeResultListener : global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.Register ("onResultFromNativeView", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnResultFromNativeView_Ljava_lang_String_Ljava_lang_String_Handler:Com.Caldeza.Sce.Mileage.Interfaces.INativeResultListenerInvoker, AndroidNativeBindingLibrary")]
		 void OnResultFromNativeView (string resultCode, string data);

	}
}
