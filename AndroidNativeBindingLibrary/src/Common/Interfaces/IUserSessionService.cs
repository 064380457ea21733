/*
 * Binds a read-only Java session interface whose getters report API URLs, app identity and
 * version, device and OS details, a token and whether it has expired. Each C# property maps to a
 * parameterless Java getter registered by exact name and JNI signature. A .NET implementation is
 * reached through the handler named in each registration.
 */
using Java.Interop;

namespace Com.Caldeza.Sce.Common.Interfaces {

	[global::Android.Runtime.Register ("com/caldeza/sce/common/interfaces/UserSessionService", "", "Com.Caldeza.Sce.Common.Interfaces.IUserSessionServiceInvoker")]
	public interface IUserSessionService : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// JNI finds each getter by its name and signature together, so renaming the Java method
		/// without updating this string breaks the lookup.
		/// </summary>
		string ApiUrl {
			[global::Android.Runtime.Register ("getApiUrl", "()Ljava/lang/String;", "GetGetApiUrlHandler:Com.Caldeza.Sce.Common.Interfaces.IUserSessionServiceInvoker, AndroidNativeBindingLibrary")] get;
		}

		string ApiUrlv3 {
			[global::Android.Runtime.Register ("getApiUrlv3", "()Ljava/lang/String;", "GetGetApiUrlv3Handler:Com.Caldeza.Sce.Common.Interfaces.IUserSessionServiceInvoker, AndroidNativeBindingLibrary")] get;
		}

		string AppIdentifier {
			[global::Android.Runtime.Register ("getAppIdentifier", "()Ljava/lang/String;", "GetGetAppIdentifierHandler:Com.Caldeza.Sce.Common.Interfaces.IUserSessionServiceInvoker, AndroidNativeBindingLibrary")] get;
		}

		string AppPackage {
			[global::Android.Runtime.Register ("getAppPackage", "()Ljava/lang/String;", "GetGetAppPackageHandler:Com.Caldeza.Sce.Common.Interfaces.IUserSessionServiceInvoker, AndroidNativeBindingLibrary")] get;
		}

		string AppVersion {
			[global::Android.Runtime.Register ("getAppVersion", "()Ljava/lang/String;", "GetGetAppVersionHandler:Com.Caldeza.Sce.Common.Interfaces.IUserSessionServiceInvoker, AndroidNativeBindingLibrary")] get;
		}

		/// <summary>
		/// AppVersionMajor is its own Java getter and is not derived from AppVersion anywhere in
		/// this binding.
		/// </summary>
		string AppVersionMajor {
			[global::Android.Runtime.Register ("getAppVersionMajor", "()Ljava/lang/String;", "GetGetAppVersionMajorHandler:Com.Caldeza.Sce.Common.Interfaces.IUserSessionServiceInvoker, AndroidNativeBindingLibrary")] get;
		}

		string DeviceName {
			[global::Android.Runtime.Register ("getDeviceName", "()Ljava/lang/String;", "GetGetDeviceNameHandler:Com.Caldeza.Sce.Common.Interfaces.IUserSessionServiceInvoker, AndroidNativeBindingLibrary")] get;
		}

		/// <summary>
		/// This is the only non-string member. Its ()Z signature maps a Java boolean to a C# bool,
		/// so unlike the string getters it has no null case.
		/// </summary>
		bool HasTokenExpired {
			[global::Android.Runtime.Register ("getHasTokenExpired", "()Z", "GetGetHasTokenExpiredHandler:Com.Caldeza.Sce.Common.Interfaces.IUserSessionServiceInvoker, AndroidNativeBindingLibrary")] get;
		}

		string Manufacturer {
			[global::Android.Runtime.Register ("getManufacturer", "()Ljava/lang/String;", "GetGetManufacturerHandler:Com.Caldeza.Sce.Common.Interfaces.IUserSessionServiceInvoker, AndroidNativeBindingLibrary")] get;
		}

		string Model {
			[global::Android.Runtime.Register ("getModel", "()Ljava/lang/String;", "GetGetModelHandler:Com.Caldeza.Sce.Common.Interfaces.IUserSessionServiceInvoker, AndroidNativeBindingLibrary")] get;
		}

		string Os {
			[global::Android.Runtime.Register ("getOs", "()Ljava/lang/String;", "GetGetOsHandler:Com.Caldeza.Sce.Common.Interfaces.IUserSessionServiceInvoker, AndroidNativeBindingLibrary")] get;
		}

		string OsVersionName {
			[global::Android.Runtime.Register ("getOsVersionName", "()Ljava/lang/String;", "GetGetOsVersionNameHandler:Com.Caldeza.Sce.Common.Interfaces.IUserSessionServiceInvoker, AndroidNativeBindingLibrary")] get;
		}

		/// <summary>
		/// OsVersionNumber arrives as text like every other getter here, so any numeric comparison
		/// needs the caller to parse it first.
		/// </summary>
		string OsVersionNumber {
			[global::Android.Runtime.Register ("getOsVersionNumber", "()Ljava/lang/String;", "GetGetOsVersionNumberHandler:Com.Caldeza.Sce.Common.Interfaces.IUserSessionServiceInvoker, AndroidNativeBindingLibrary")] get;
		}

		/// <summary>
		/// A Java String can be null, and so can every string getter in this interface. Callers can
		/// check HasTokenExpired before using the token.
		/// </summary>
		string Token {
			[global::Android.Runtime.Register ("getToken", "()Ljava/lang/String;", "GetGetTokenHandler:Com.Caldeza.Sce.Common.Interfaces.IUserSessionServiceInvoker, AndroidNativeBindingLibrary")] get;
		}

	}
}
