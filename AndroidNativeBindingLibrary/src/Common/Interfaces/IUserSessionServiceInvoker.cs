/*
 * Connects .NET and Java in both directions for the UserSessionService interface. A managed read
 * of a property such as ApiUrl calls the matching Java getter through a JNI method ID. That ID is
 * looked up once per instance against class_ref, the global reference to the wrapped object's
 * runtime class. Calls from Java arrive at the static n_ methods, which find the managed
 * IUserSessionService behind the Java this and return its property value, turning strings into new
 * Java strings. Each Get...Handler builds its delegate on first request and caches it in a static
 * cb_ field; nothing in the class calls these handlers directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Common.Interfaces;

/// <summary>
/// Invoker that lets a Java object implementing UserSessionService be called through the managed
/// IUserSessionService interface, and whose connectors let Java call a managed implementation.
/// </summary>
[global::Android.Runtime.Register ("com/caldeza/sce/common/interfaces/UserSessionService", DoNotGenerateAcw=true)]
internal class IUserSessionServiceInvoker : global::Java.Lang.Object, IUserSessionService {

	/// <summary>
	/// JNI identity of the Java interface. java_class_ref reads its handle for the type check,
	/// while instance calls use class_ref instead.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/common/interfaces/UserSessionService", typeof (IUserSessionServiceInvoker));

	/// <summary>
	/// Handle of the Java interface class from _members, used only by Validate.
	/// </summary>
	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Returns the wrapped object's own runtime class, held in class_ref, not the interface class
	/// that java_class_ref gives.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Global reference created by the constructor and released by Dispose. It is zero once
	/// disposed.
	/// </summary>
	IntPtr class_ref;

	/// <summary>
	/// Called inside the base initializer, so it runs before the base constructor. A handle whose
	/// object does not implement the Java interface throws InvalidCastException, naming its actual
	/// class, before any wrapper state exists.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.sce.common.interfaces.UserSessionService"));
		return handle;
	}

	/// <summary>
	/// Deletes the global class reference once and zeroes the field, so a second Dispose skips the
	/// delete. It then lets the base type release the object reference.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	/// <summary>
	/// Validate checks the handle before the base constructor keeps it.
	/// </summary>
	public IUserSessionServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// Fetches the object's runtime class as a local reference.
		IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		// Promotes it to a global reference so it outlives the current JNI frame. Deleting the
		// local copy afterwards keeps the local reference table from filling.
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	/// <summary>
	/// Cached delegate for Java calls to getApiUrl. It stays null until the handler first runs.
	/// </summary>
	static Delegate? cb_getApiUrl;
#pragma warning disable 0169
	/// <summary>
	/// Creates the delegate on first use and returns the same one afterwards; JNINativeWrapper
	/// wraps it for the JNI boundary.
	/// </summary>
	static Delegate GetGetApiUrlHandler ()
	{
		if (cb_getApiUrl is null)
			cb_getApiUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetApiUrl);
		return cb_getApiUrl;
	}

	/// <summary>
	/// Entry point for a call from Java. DoNotTransfer leaves native__this owned by the JNI call,
	/// and JNIEnv.NewString returns a fresh Java string reference for the managed ApiUrl value.
	/// </summary>
	static IntPtr n_GetApiUrl (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.IUserSessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.ApiUrl);
	}
#pragma warning restore 0169

	/// <summary>
	/// Per-instance cache. Zero means getApiUrl has not yet been looked up for this wrapper.
	/// </summary>
	IntPtr id_getApiUrl;
	/// <summary>
	/// Each read calls into Java again; only the method ID is cached, not the value.
	/// </summary>
	public unsafe string ApiUrl {
		get {
			if (id_getApiUrl == IntPtr.Zero)
				id_getApiUrl = JNIEnv.GetMethodID (class_ref, "getApiUrl", "()Ljava/lang/String;");
			// CallObjectMethod yields a local reference, which GetString converts to a .NET string
			// and, because of TransferLocalRef, deletes.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getApiUrl), JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Uses the same handler, callback and cached-lookup pattern as ApiUrl, for the Java getter
	/// getApiUrlv3.
	/// </summary>
	static Delegate? cb_getApiUrlv3;
#pragma warning disable 0169
	static Delegate GetGetApiUrlv3Handler ()
	{
		if (cb_getApiUrlv3 is null)
			cb_getApiUrlv3 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetApiUrlv3);
		return cb_getApiUrlv3;
	}

	/// <summary>
	/// Called from Java to read ApiUrlv3 from the managed implementation behind native__this.
	/// </summary>
	static IntPtr n_GetApiUrlv3 (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.IUserSessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.ApiUrlv3);
	}
#pragma warning restore 0169

	/// <summary>
	/// Per-instance method ID for getApiUrlv3, filled on the first read.
	/// </summary>
	IntPtr id_getApiUrlv3;
	public unsafe string ApiUrlv3 {
		get {
			if (id_getApiUrlv3 == IntPtr.Zero)
				id_getApiUrlv3 = JNIEnv.GetMethodID (class_ref, "getApiUrlv3", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getApiUrlv3), JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// AppIdentifier repeats the ApiUrl pattern for getAppIdentifier: a static delegate for calls
	/// from Java into .NET and a per-instance method ID for reads from .NET into Java.
	/// </summary>
	static Delegate? cb_getAppIdentifier;
#pragma warning disable 0169
	static Delegate GetGetAppIdentifierHandler ()
	{
		if (cb_getAppIdentifier is null)
			cb_getAppIdentifier = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppIdentifier);
		return cb_getAppIdentifier;
	}

	static IntPtr n_GetAppIdentifier (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.IUserSessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.AppIdentifier);
	}
#pragma warning restore 0169

	IntPtr id_getAppIdentifier;
	public unsafe string AppIdentifier {
		get {
			if (id_getAppIdentifier == IntPtr.Zero)
				id_getAppIdentifier = JNIEnv.GetMethodID (class_ref, "getAppIdentifier", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAppIdentifier), JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// AppPackage follows the same pattern against getAppPackage.
	/// </summary>
	static Delegate? cb_getAppPackage;
#pragma warning disable 0169
	static Delegate GetGetAppPackageHandler ()
	{
		if (cb_getAppPackage is null)
			cb_getAppPackage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppPackage);
		return cb_getAppPackage;
	}

	static IntPtr n_GetAppPackage (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.IUserSessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.AppPackage);
	}
#pragma warning restore 0169

	IntPtr id_getAppPackage;
	public unsafe string AppPackage {
		get {
			if (id_getAppPackage == IntPtr.Zero)
				id_getAppPackage = JNIEnv.GetMethodID (class_ref, "getAppPackage", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAppPackage), JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// AppVersion is bound the same way to getAppVersion.
	/// </summary>
	static Delegate? cb_getAppVersion;
#pragma warning disable 0169
	static Delegate GetGetAppVersionHandler ()
	{
		if (cb_getAppVersion is null)
			cb_getAppVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppVersion);
		return cb_getAppVersion;
	}

	static IntPtr n_GetAppVersion (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.IUserSessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.AppVersion);
	}
#pragma warning restore 0169

	IntPtr id_getAppVersion;
	public unsafe string AppVersion {
		get {
			if (id_getAppVersion == IntPtr.Zero)
				id_getAppVersion = JNIEnv.GetMethodID (class_ref, "getAppVersion", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAppVersion), JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// AppVersionMajor returns a string, not a number, because the Java getter's signature
	/// ()Ljava/lang/String; declares a String.
	/// </summary>
	static Delegate? cb_getAppVersionMajor;
#pragma warning disable 0169
	static Delegate GetGetAppVersionMajorHandler ()
	{
		if (cb_getAppVersionMajor is null)
			cb_getAppVersionMajor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppVersionMajor);
		return cb_getAppVersionMajor;
	}

	static IntPtr n_GetAppVersionMajor (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.IUserSessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.AppVersionMajor);
	}
#pragma warning restore 0169

	IntPtr id_getAppVersionMajor;
	public unsafe string AppVersionMajor {
		get {
			if (id_getAppVersionMajor == IntPtr.Zero)
				id_getAppVersionMajor = JNIEnv.GetMethodID (class_ref, "getAppVersionMajor", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAppVersionMajor), JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// DeviceName maps to getDeviceName with the same string marshalling.
	/// </summary>
	static Delegate? cb_getDeviceName;
#pragma warning disable 0169
	static Delegate GetGetDeviceNameHandler ()
	{
		if (cb_getDeviceName is null)
			cb_getDeviceName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceName);
		return cb_getDeviceName;
	}

	static IntPtr n_GetDeviceName (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.IUserSessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.DeviceName);
	}
#pragma warning restore 0169

	IntPtr id_getDeviceName;
	public unsafe string DeviceName {
		get {
			if (id_getDeviceName == IntPtr.Zero)
				id_getDeviceName = JNIEnv.GetMethodID (class_ref, "getDeviceName", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDeviceName), JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// HasTokenExpired is the one boolean member, so its delegate type differs from the string
	/// getters' and no string conversion takes place.
	/// </summary>
	static Delegate? cb_getHasTokenExpired;
#pragma warning disable 0169
	static Delegate GetGetHasTokenExpiredHandler ()
	{
		if (cb_getHasTokenExpired is null)
			cb_getHasTokenExpired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetHasTokenExpired);
		return cb_getHasTokenExpired;
	}

	/// <summary>
	/// Looks up the managed implementation without taking ownership of native__this and returns its
	/// bool directly to Java, so no JNI reference is created.
	/// </summary>
	static bool n_GetHasTokenExpired (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.IUserSessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.HasTokenExpired;
	}
#pragma warning restore 0169

	IntPtr id_getHasTokenExpired;
	public unsafe bool HasTokenExpired {
		get {
			// Looked up with signature ()Z and called with CallBooleanMethod, so there is no local
			// reference to release.
			if (id_getHasTokenExpired == IntPtr.Zero)
				id_getHasTokenExpired = JNIEnv.GetMethodID (class_ref, "getHasTokenExpired", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_getHasTokenExpired);
		}
	}

	/// <summary>
	/// Manufacturer binds getManufacturer with the string pattern.
	/// </summary>
	static Delegate? cb_getManufacturer;
#pragma warning disable 0169
	static Delegate GetGetManufacturerHandler ()
	{
		if (cb_getManufacturer is null)
			cb_getManufacturer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetManufacturer);
		return cb_getManufacturer;
	}

	static IntPtr n_GetManufacturer (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.IUserSessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.Manufacturer);
	}
#pragma warning restore 0169

	IntPtr id_getManufacturer;
	public unsafe string Manufacturer {
		get {
			if (id_getManufacturer == IntPtr.Zero)
				id_getManufacturer = JNIEnv.GetMethodID (class_ref, "getManufacturer", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getManufacturer), JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Model binds getModel the same way.
	/// </summary>
	static Delegate? cb_getModel;
#pragma warning disable 0169
	static Delegate GetGetModelHandler ()
	{
		if (cb_getModel is null)
			cb_getModel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetModel);
		return cb_getModel;
	}

	static IntPtr n_GetModel (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.IUserSessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.Model);
	}
#pragma warning restore 0169

	IntPtr id_getModel;
	public unsafe string Model {
		get {
			if (id_getModel == IntPtr.Zero)
				id_getModel = JNIEnv.GetMethodID (class_ref, "getModel", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getModel), JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Os binds getOs the same way.
	/// </summary>
	static Delegate? cb_getOs;
#pragma warning disable 0169
	static Delegate GetGetOsHandler ()
	{
		if (cb_getOs is null)
			cb_getOs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOs);
		return cb_getOs;
	}

	static IntPtr n_GetOs (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.IUserSessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.Os);
	}
#pragma warning restore 0169

	IntPtr id_getOs;
	public unsafe string Os {
		get {
			if (id_getOs == IntPtr.Zero)
				id_getOs = JNIEnv.GetMethodID (class_ref, "getOs", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getOs), JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// OsVersionName binds getOsVersionName. Like OsVersionNumber below, it is a string.
	/// </summary>
	static Delegate? cb_getOsVersionName;
#pragma warning disable 0169
	static Delegate GetGetOsVersionNameHandler ()
	{
		if (cb_getOsVersionName is null)
			cb_getOsVersionName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOsVersionName);
		return cb_getOsVersionName;
	}

	static IntPtr n_GetOsVersionName (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.IUserSessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.OsVersionName);
	}
#pragma warning restore 0169

	IntPtr id_getOsVersionName;
	public unsafe string OsVersionName {
		get {
			if (id_getOsVersionName == IntPtr.Zero)
				id_getOsVersionName = JNIEnv.GetMethodID (class_ref, "getOsVersionName", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getOsVersionName), JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// OsVersionNumber is also a Java String, so callers get text rather than a number.
	/// </summary>
	static Delegate? cb_getOsVersionNumber;
#pragma warning disable 0169
	static Delegate GetGetOsVersionNumberHandler ()
	{
		if (cb_getOsVersionNumber is null)
			cb_getOsVersionNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOsVersionNumber);
		return cb_getOsVersionNumber;
	}

	static IntPtr n_GetOsVersionNumber (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.IUserSessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.OsVersionNumber);
	}
#pragma warning restore 0169

	IntPtr id_getOsVersionNumber;
	public unsafe string OsVersionNumber {
		get {
			if (id_getOsVersionNumber == IntPtr.Zero)
				id_getOsVersionNumber = JNIEnv.GetMethodID (class_ref, "getOsVersionNumber", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getOsVersionNumber), JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Token binds getToken with the same string marshalling and the same lazy method-ID lookup.
	/// </summary>
	static Delegate? cb_getToken;
#pragma warning disable 0169
	static Delegate GetGetTokenHandler ()
	{
		if (cb_getToken is null)
			cb_getToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetToken);
		return cb_getToken;
	}

	static IntPtr n_GetToken (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.IUserSessionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.Token);
	}
#pragma warning restore 0169

	IntPtr id_getToken;
	public unsafe string Token {
		get {
			if (id_getToken == IntPtr.Zero)
				id_getToken = JNIEnv.GetMethodID (class_ref, "getToken", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getToken), JniHandleOwnership.TransferLocalRef)!;
		}
	}
}
