/*
 * Routes one boolean check of a Java DeviceSecurityService object both ways: managed callers read
 * IsDeviceRootedOrJailBroken, and Java reaches a managed implementation through
 * n_IsDeviceRootedOrJailBroken. The constructor validates the handle and keeps the object's
 * runtime class as a global reference. That reference is used for method lookup and as
 * ThresholdClass, and Dispose releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Support.Shared.Interfaces;

/// <summary>
/// Invoker that lets a Java object implementing DeviceSecurityService be called through the managed
/// IDeviceSecurityService interface, and whose connectors let Java call a managed implementation.
/// </summary>
[global::Android.Runtime.Register ("com/caldeza/sce/support/shared/interfaces/DeviceSecurityService", DoNotGenerateAcw=true)]
internal class IDeviceSecurityServiceInvoker : global::Java.Lang.Object, IDeviceSecurityService {

	static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/support/shared/interfaces/DeviceSecurityService", typeof (IDeviceSecurityServiceInvoker));

	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	IntPtr class_ref;

	/// <summary>
	/// Called before the base constructor runs, it throws InvalidCastException with the object's
	/// actual class name when the object does not implement the Java interface.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.sce.support.shared.interfaces.DeviceSecurityService"));
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	/// <summary>
	/// Turns the object's class from a local reference, which ends with the current native frame,
	/// into a global one, then frees the local copy.
	/// </summary>
	public IDeviceSecurityServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate? cb_isDeviceRootedOrJailBroken;
#pragma warning disable 0169
	/// <summary>
	/// The wrapping delegate is created on the first request and stored statically, so all
	/// instances share one.
	/// </summary>
	static Delegate GetIsDeviceRootedOrJailBrokenHandler ()
	{
		if (cb_isDeviceRootedOrJailBroken is null)
			cb_isDeviceRootedOrJailBroken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDeviceRootedOrJailBroken);
		return cb_isDeviceRootedOrJailBroken;
	}

	/// <summary>
	/// Returns the managed implementation's value as a JNI boolean; DoNotTransfer keeps ownership
	/// of native__this with Java.
	/// </summary>
	static bool n_IsDeviceRootedOrJailBroken (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Support.Shared.Interfaces.IDeviceSecurityService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsDeviceRootedOrJailBroken;
	}
#pragma warning restore 0169

	IntPtr id_isDeviceRootedOrJailBroken;
	/// <summary>
	/// A Java method with the ()Z signature appears here as a read-only property, and its method ID
	/// is resolved on the first read and reused after that.
	/// </summary>
	public unsafe bool IsDeviceRootedOrJailBroken {
		get {
			if (id_isDeviceRootedOrJailBroken == IntPtr.Zero)
				id_isDeviceRootedOrJailBroken = JNIEnv.GetMethodID (class_ref, "isDeviceRootedOrJailBroken", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_isDeviceRootedOrJailBroken);
		}
	}
}
