/*
 * Ties one Java callback object to a managed wrapper and routes calls both ways: outward through
 * NavigateToEulaPage and inward through the static n_NavigateToEulaPage. Construction checks the
 * object's type and then keeps its runtime class as a global reference. ThresholdClass and method
 * lookups use that reference until Dispose releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Support.Shared.Interfaces;

/// <summary>
/// Invoker that lets a Java object implementing ContactCallback be called through the managed
/// IContactCallback interface, and whose connectors let Java call a managed implementation.
/// </summary>
[global::Android.Runtime.Register ("com/caldeza/sce/support/shared/interfaces/ContactCallback", DoNotGenerateAcw=true)]
internal class IContactCallbackInvoker : global::Java.Lang.Object, IContactCallback {

	static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/support/shared/interfaces/ContactCallback", typeof (IContactCallbackInvoker));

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
	/// Runs as the base constructor argument, so a mismatched handle fails with
	/// InvalidCastException naming its real class before the wrapper is set up.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.sce.support.shared.interfaces.ContactCallback"));
		return handle;
	}

	/// <summary>
	/// Zeroing class_ref after the delete lets a second Dispose skip it instead of freeing the same
	/// global reference twice.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	/// <summary>
	/// The local class reference lapses when control returns to Java, so it is copied to a global
	/// one and deleted straight away.
	/// </summary>
	public IContactCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate? cb_navigateToEulaPage;
#pragma warning disable 0169
	static Delegate GetNavigateToEulaPageHandler ()
	{
		if (cb_navigateToEulaPage is null)
			cb_navigateToEulaPage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_NavigateToEulaPage);
		return cb_navigateToEulaPage;
	}

	/// <summary>
	/// Java calls enter here. DoNotTransfer leaves the incoming reference with its caller while the
	/// managed implementation is found and called.
	/// </summary>
	static void n_NavigateToEulaPage (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Support.Shared.Interfaces.IContactCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.NavigateToEulaPage ();
	}
#pragma warning restore 0169

	IntPtr id_navigateToEulaPage;
	/// <summary>
	/// The ()V method ID is looked up on the object's own class on the first call and then cached
	/// for this instance.
	/// </summary>
	public unsafe void NavigateToEulaPage ()
	{
		if (id_navigateToEulaPage == IntPtr.Zero)
			id_navigateToEulaPage = JNIEnv.GetMethodID (class_ref, "navigateToEulaPage", "()V");
		JNIEnv.CallVoidMethod (Handle, id_navigateToEulaPage);
	}
}
