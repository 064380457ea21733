/*
 * Lets managed code ask a Java root detector for a RootStatus, and lets Java ask a managed
 * implementation the same question. Object results cross as JNI handles. Going out, the returned
 * local reference is wrapped as RootStatus with ownership transferred. Coming in, the managed
 * result is converted to a new local handle for Java. The runtime class is kept as a global
 * reference from construction until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Support.Shared.Interfaces;

/// <summary>
/// Invoker that lets a Java object implementing RootDetector be called through the managed
/// IRootDetector interface, and whose connectors let Java call a managed implementation.
/// </summary>
[global::Android.Runtime.Register ("com/caldeza/sce/support/shared/interfaces/RootDetector", DoNotGenerateAcw=true)]
internal class IRootDetectorInvoker : global::Java.Lang.Object, IRootDetector {

	static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/support/shared/interfaces/RootDetector", typeof (IRootDetectorInvoker));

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
	/// Rejects a handle whose object does not implement the Java interface, before the base
	/// constructor sees it.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.sce.support.shared.interfaces.RootDetector"));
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
	/// Keeps the object's class as a global reference so it stays valid across calls; the local
	/// reference is dropped at once.
	/// </summary>
	public IRootDetectorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate? cb_isDeviceRooted;
#pragma warning disable 0169
	static Delegate GetIsDeviceRootedHandler ()
	{
		if (cb_isDeviceRooted is null)
			cb_isDeviceRooted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IsDeviceRooted);
		return cb_isDeviceRooted;
	}

	/// <summary>
	/// ToLocalJniHandle hands Java a local reference to the managed result, which becomes the
	/// method's return value on the Java side.
	/// </summary>
	static IntPtr n_IsDeviceRooted (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Support.Shared.Interfaces.IRootDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.IsDeviceRooted ());
	}
#pragma warning restore 0169

	IntPtr id_isDeviceRooted;
	/// <summary>
	/// TransferLocalRef lets the RootStatus wrapper adopt the local reference that CallObjectMethod
	/// returns, so no separate delete is needed.
	/// </summary>
	public unsafe global::Com.Caldeza.Sce.Support.Shared.Model.RootStatus IsDeviceRooted ()
	{
		if (id_isDeviceRooted == IntPtr.Zero)
			id_isDeviceRooted = JNIEnv.GetMethodID (class_ref, "isDeviceRooted", "()Lcom/caldeza/sce/support/shared/model/RootStatus;");
		return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Support.Shared.Model.RootStatus> (JNIEnv.CallObjectMethod (Handle, id_isDeviceRooted), JniHandleOwnership.TransferLocalRef)!;
	}
}
