/*
 * Wraps a Java object that implements the ApprovalsRepository interface so managed code can call
 * it, and offers a static handler that turns a call from Java into a call on a managed
 * IApprovalsRepository. The constructor first checks the handle against the interface class. It
 * then keeps a global reference to the object's concrete class. GetApprovalListsToDoCount looks up
 * its method ID against that class on first use, and Dispose releases the reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Approvals.Shared.Interfaces;

/// <summary>
/// Invoker that lets a Java object implementing ApprovalsRepository be called through the managed
/// IApprovalsRepository interface, and whose connectors let Java call a managed implementation.
/// </summary>
[global::Android.Runtime.Register ("com/caldeza/sce/approvals/shared/interfaces/ApprovalsRepository", DoNotGenerateAcw=true)]
internal class IApprovalsRepositoryInvoker : global::Java.Lang.Object, IApprovalsRepository {

	/// <summary>
	/// Peer members are keyed to the Java interface name, so java_class_ref resolves to the
	/// interface class rather than the wrapped object's own class.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/approvals/shared/interfaces/ApprovalsRepository", typeof (IApprovalsRepositoryInvoker));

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
	/// Runs before the base constructor takes the handle. A handle whose object does not implement
	/// the interface throws InvalidCastException naming its real class, and no wrapper is built.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.sce.approvals.shared.interfaces.ApprovalsRepository"));
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		// Zeroing after deletion means a second Dispose skips the delete instead of freeing the
		// same global reference twice.
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IApprovalsRepositoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass returns a local reference. It is promoted to a global one so it outlives
		// this call, and the local copy is freed at once.
		IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate? cb_getApprovalListsToDoCount_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
	static Delegate GetGetApprovalListsToDoCount_Lkotlin_coroutines_Continuation_Handler ()
	{
		// Built on first request and cached, so every later request returns the same delegate.
		if (cb_getApprovalListsToDoCount_Lkotlin_coroutines_Continuation_ is null)
			cb_getApprovalListsToDoCount_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetApprovalListsToDoCount_Lkotlin_coroutines_Continuation_);
		return cb_getApprovalListsToDoCount_Lkotlin_coroutines_Continuation_;
	}

	static IntPtr n_GetApprovalListsToDoCount_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		// DoNotTransfer leaves the Java caller owning both incoming references, while the result
		// goes back as a fresh local reference.
		var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalsRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Kotlin.Coroutines.IContinuation p0 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.GetApprovalListsToDoCount (p0));
	}
#pragma warning restore 0169

	IntPtr id_getApprovalListsToDoCount_Lkotlin_coroutines_Continuation_;
	public unsafe global::Java.Lang.Object GetApprovalListsToDoCount (global::Kotlin.Coroutines.IContinuation p0)
	{
		// The method ID is resolved on the first call against the concrete class in class_ref and
		// cached per instance.
		if (id_getApprovalListsToDoCount_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
			id_getApprovalListsToDoCount_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "getApprovalListsToDoCount", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		// TransferLocalRef gives the returned wrapper ownership of the local reference from
		// CallObjectMethod; a null continuation was passed as a Java null.
		return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getApprovalListsToDoCount_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef)!;
	}
}
