/*
 * Binds a one-method callback with no arguments and no return value that the Java side invokes.
 * Its meaning rests entirely on the registered name navigateToEulaPage.
 */
using Java.Interop;

namespace Com.Caldeza.Sce.Support.Shared.Interfaces {

	[global::Android.Runtime.Register ("com/caldeza/sce/support/shared/interfaces/ContactCallback", "", "Com.Caldeza.Sce.Support.Shared.Interfaces.IContactCallbackInvoker")]
	public interface IContactCallback : global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.Register ("navigateToEulaPage", "()V", "GetNavigateToEulaPageHandler:Com.Caldeza.Sce.Support.Shared.Interfaces.IContactCallbackInvoker, AndroidNativeBindingLibrary")]
		 void NavigateToEulaPage ();

	}
}
