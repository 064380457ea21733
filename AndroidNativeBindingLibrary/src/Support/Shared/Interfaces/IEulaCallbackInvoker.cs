/*
 * Carries three no-argument callbacks, acceptEula, closeEula and declineEula, between a Java
 * object and managed code. Each has the same three parts: a static delegate built once for Java to
 * call, a static n_ entry point that finds the managed implementation and forwards the call, and
 * an instance method that looks up and caches its ()V method ID before calling Java. All lookups
 * use class_ref, the global class reference taken in the constructor and freed in Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Support.Shared.Interfaces;

/// <summary>
/// Invoker that lets a Java object implementing EulaCallback be called through the managed
/// IEulaCallback interface, and whose connectors let Java call a managed implementation.
/// </summary>
[global::Android.Runtime.Register ("com/caldeza/sce/support/shared/interfaces/EulaCallback", DoNotGenerateAcw=true)]
internal class IEulaCallbackInvoker : global::Java.Lang.Object, IEulaCallback {

	static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/support/shared/interfaces/EulaCallback", typeof (IEulaCallbackInvoker));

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
	/// Evaluated inside the base constructor call, so an object of the wrong Java type is rejected
	/// with InvalidCastException before it is wrapped.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.sce.support.shared.interfaces.EulaCallback"));
		return handle;
	}

	/// <summary>
	/// class_ref is cleared after deletion, so a repeated disposal does not delete it again.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	/// <summary>
	/// The class handle must outlive this native frame, so the local reference becomes a global one
	/// and the local one is released.
	/// </summary>
	public IEulaCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate? cb_acceptEula;
#pragma warning disable 0169
	/// <summary>
	/// Lazily wraps n_AcceptEula; later requests reuse the stored delegate.
	/// </summary>
	static Delegate GetAcceptEulaHandler ()
	{
		if (cb_acceptEula is null)
			cb_acceptEula = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AcceptEula);
		return cb_acceptEula;
	}

	static void n_AcceptEula (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Support.Shared.Interfaces.IEulaCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.AcceptEula ();
	}
#pragma warning restore 0169

	IntPtr id_acceptEula;
	/// <summary>
	/// The first call resolves the method ID from the object's own class, and later calls on this
	/// instance reuse it.
	/// </summary>
	public unsafe void AcceptEula ()
	{
		if (id_acceptEula == IntPtr.Zero)
			id_acceptEula = JNIEnv.GetMethodID (class_ref, "acceptEula", "()V");
		JNIEnv.CallVoidMethod (Handle, id_acceptEula);
	}

	static Delegate? cb_closeEula;
#pragma warning disable 0169
	static Delegate GetCloseEulaHandler ()
	{
		if (cb_closeEula is null)
			cb_closeEula = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CloseEula);
		return cb_closeEula;
	}

	/// <summary>
	/// Java's reference to its own object is borrowed, not adopted, while the managed CloseEula
	/// runs.
	/// </summary>
	static void n_CloseEula (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Support.Shared.Interfaces.IEulaCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.CloseEula ();
	}
#pragma warning restore 0169

	IntPtr id_closeEula;
	public unsafe void CloseEula ()
	{
		if (id_closeEula == IntPtr.Zero)
			id_closeEula = JNIEnv.GetMethodID (class_ref, "closeEula", "()V");
		JNIEnv.CallVoidMethod (Handle, id_closeEula);
	}

	static Delegate? cb_declineEula;
#pragma warning disable 0169
	static Delegate GetDeclineEulaHandler ()
	{
		if (cb_declineEula is null)
			cb_declineEula = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DeclineEula);
		return cb_declineEula;
	}

	static void n_DeclineEula (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Support.Shared.Interfaces.IEulaCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.DeclineEula ();
	}
#pragma warning restore 0169

	IntPtr id_declineEula;
	/// <summary>
	/// Uses the same lazy ID lookup as AcceptEula, keyed on the declineEula name.
	/// </summary>
	public unsafe void DeclineEula ()
	{
		if (id_declineEula == IntPtr.Zero)
			id_declineEula = JNIEnv.GetMethodID (class_ref, "declineEula", "()V");
		JNIEnv.CallVoidMethod (Handle, id_declineEula);
	}
}
