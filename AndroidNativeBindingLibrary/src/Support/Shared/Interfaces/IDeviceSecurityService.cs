/*
 * Binds a single read-only boolean property backed by the Java method isDeviceRootedOrJailBroken.
 * The ()Z signature means it takes no argument and yields a plain true or false with no null case.
 */
using Java.Interop;

namespace Com.Caldeza.Sce.Support.Shared.Interfaces {

	[global::Android.Runtime.Register ("com/caldeza/sce/support/shared/interfaces/DeviceSecurityService", "", "Com.Caldeza.Sce.Support.Shared.Interfaces.IDeviceSecurityServiceInvoker")]
	public interface IDeviceSecurityService : global::Android.Runtime.IJavaObject {

		bool IsDeviceRootedOrJailBroken {
			[global::Android.Runtime.Register ("isDeviceRootedOrJailBroken", "()Z", "GetIsDeviceRootedOrJailBrokenHandler:Com.Caldeza.Sce.Support.Shared.Interfaces.IDeviceSecurityServiceInvoker, AndroidNativeBindingLibrary")] get;
		}

	}
}
