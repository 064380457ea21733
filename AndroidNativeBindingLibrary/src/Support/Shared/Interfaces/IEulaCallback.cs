/*
 * Binds a callback with three parameterless void methods, accept, close and decline, that the Java
 * side calls. Each is registered separately, so an implementer must supply all three even if two
 * of them share behaviour.
 */
using Java.Interop;

namespace Com.Caldeza.Sce.Support.Shared.Interfaces {

	[global::Android.Runtime.Register ("com/caldeza/sce/support/shared/interfaces/EulaCallback", "", "Com.Caldeza.Sce.Support.Shared.Interfaces.IEulaCallbackInvoker")]
	public interface IEulaCallback : global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.Register ("acceptEula", "()V", "GetAcceptEulaHandler:Com.Caldeza.Sce.Support.Shared.Interfaces.IEulaCallbackInvoker, AndroidNativeBindingLibrary")]
		 void AcceptEula ();

		[global::Android.Runtime.Register ("closeEula", "()V", "GetCloseEulaHandler:Com.Caldeza.Sce.Support.Shared.Interfaces.IEulaCallbackInvoker, AndroidNativeBindingLibrary")]
		 void CloseEula ();

		[global::Android.Runtime.Register ("declineEula", "()V", "GetDeclineEulaHandler:Com.Caldeza.Sce.Support.Shared.Interfaces.IEulaCallbackInvoker, AndroidNativeBindingLibrary")]
		 void DeclineEula ();

	}
}
