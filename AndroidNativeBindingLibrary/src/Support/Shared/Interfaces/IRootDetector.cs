/*
 * Binds a root check that returns a RootStatus model object, unlike the boolean property in the
 * device security interface. Callers therefore receive a Java object reference to inspect rather
 * than a bool.
 */
using Java.Interop;

namespace Com.Caldeza.Sce.Support.Shared.Interfaces {

	[global::Android.Runtime.Register ("com/caldeza/sce/support/shared/interfaces/RootDetector", "", "Com.Caldeza.Sce.Support.Shared.Interfaces.IRootDetectorInvoker")]
	public interface IRootDetector : global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.Register ("isDeviceRooted", "()Lcom/caldeza/sce/support/shared/model/RootStatus;", "GetIsDeviceRootedHandler:Com.Caldeza.Sce.Support.Shared.Interfaces.IRootDetectorInvoker, AndroidNativeBindingLibrary")]
		 global::Com.Caldeza.Sce.Support.Shared.Model.RootStatus IsDeviceRooted ();

	}
}
