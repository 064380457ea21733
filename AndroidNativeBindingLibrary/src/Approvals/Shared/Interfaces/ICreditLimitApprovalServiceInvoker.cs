/*
 * Wraps a Java object that implements the CreditLimitApprovalService interface so managed code can
 * call its four methods, and provides static handlers that route calls from Java to a managed
 * ICreditLimitApprovalService. Each Java method name carries a suffix, such as "-gIAlu-s" or
 * "-0E7RQCE". The method-ID lookups must use those exact names, while the managed method, handler
 * and connector names omit the suffix. The constructor validates the handle and keeps a global
 * reference to the object's concrete class. Method IDs are resolved against that class lazily and
 * cached per instance, and Dispose frees the reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Approvals.Shared.Interfaces;

/// <summary>
/// Invoker that lets a Java object implementing CreditLimitApprovalService be called through the managed
/// ICreditLimitApprovalService interface, and whose connectors let Java call a managed implementation.
/// </summary>
[global::Android.Runtime.Register ("com/caldeza/sce/approvals/shared/interfaces/CreditLimitApprovalService", DoNotGenerateAcw=true)]
internal class ICreditLimitApprovalServiceInvoker : global::Java.Lang.Object, ICreditLimitApprovalService {

	/// <summary>
	/// Keyed to the Java interface name, so the static class reference is the interface, used only
	/// in Validate.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/approvals/shared/interfaces/CreditLimitApprovalService", typeof (ICreditLimitApprovalServiceInvoker));

	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Reports the concrete class from class_ref, which is zero after Dispose.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	IntPtr class_ref;

	/// <summary>
	/// Runs before the base constructor adopts the handle. A handle that is not a
	/// CreditLimitApprovalService throws InvalidCastException naming its actual class, and no
	/// global reference is taken.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.sce.approvals.shared.interfaces.CreditLimitApprovalService"));
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		// Zeroing after deletion keeps repeated Dispose calls from freeing the global reference
		// more than once.
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public ICreditLimitApprovalServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// The local class reference is promoted to a global one so it stays valid for later
		// lookups, then freed straight away.
		IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	/// <summary>
	/// The field name includes the "gIAlu_s" suffix, which the handler name below does not.
	/// </summary>
	static Delegate? cb_approveCreditLimitApprovalRequest_gIAlu_s_ILkotlin_coroutines_Continuation_;
#pragma warning disable 0169
	static Delegate GetApproveCreditLimitApprovalRequest_ILkotlin_coroutines_Continuation_Handler ()
	{
		// Created on first request and cached, so every later request returns the same delegate.
		// The marshal type matches the (env, this, int, continuation) connector.
		if (cb_approveCreditLimitApprovalRequest_gIAlu_s_ILkotlin_coroutines_Continuation_ is null)
			cb_approveCreditLimitApprovalRequest_gIAlu_s_ILkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_ApproveCreditLimitApprovalRequest_ILkotlin_coroutines_Continuation_);
		return cb_approveCreditLimitApprovalRequest_gIAlu_s_ILkotlin_coroutines_Continuation_;
	}

	static IntPtr n_ApproveCreditLimitApprovalRequest_ILkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, int requestId, IntPtr native_p1)
	{
		// DoNotTransfer keeps ownership of the incoming references with the Java caller.
		var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.ICreditLimitApprovalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Kotlin.Coroutines.IContinuation p1 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p1, JniHandleOwnership.DoNotTransfer)!;
		// The int requestId is forwarded unchanged. The result goes back to Java as a new local
		// reference.
		return JNIEnv.ToLocalJniHandle (__this.ApproveCreditLimitApprovalRequest (requestId, p1));
	}
#pragma warning restore 0169

	IntPtr id_approveCreditLimitApprovalRequest_gIAlu_s_ILkotlin_coroutines_Continuation_;
	public unsafe global::Java.Lang.Object ApproveCreditLimitApprovalRequest (int requestId, global::Kotlin.Coroutines.IContinuation p1)
	{
		// The name string must include "-gIAlu-s" exactly, or the lookup against the concrete
		// class fails. A successful ID is cached for this instance.
		if (id_approveCreditLimitApprovalRequest_gIAlu_s_ILkotlin_coroutines_Continuation_ == IntPtr.Zero)
			id_approveCreditLimitApprovalRequest_gIAlu_s_ILkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "approveCreditLimitApprovalRequest-gIAlu-s", "(ILkotlin/coroutines/Continuation;)Ljava/lang/Object;");
		// requestId occupies slot 0 as an int and the continuation handle slot 1, so requestId 5
		// with continuation c gives {5, c.Handle}.
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (requestId);
		__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
		// TransferLocalRef hands the local reference from CallObjectMethod to the returned
		// wrapper.
		return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_approveCreditLimitApprovalRequest_gIAlu_s_ILkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// This cache uses the "0E7RQCE" suffix, unlike the other three methods in this class, which
	/// share "gIAlu_s".
	/// </summary>
	static Delegate? cb_declineCreditLimitApprovalRequest_0E7RQCE_ILcom_caldeza_sce_approvals_shared_model_ChcmDeclineRequest_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
	static Delegate GetDeclineCreditLimitApprovalRequest_ILcom_caldeza_sce_approvals_shared_model_ChcmDeclineRequest_Lkotlin_coroutines_Continuation_Handler ()
	{
		// Needs the (env, this, int, reference, reference) marshal shape because the decline
		// request model sits between the int and the continuation.
		if (cb_declineCreditLimitApprovalRequest_0E7RQCE_ILcom_caldeza_sce_approvals_shared_model_ChcmDeclineRequest_Lkotlin_coroutines_Continuation_ is null)
			cb_declineCreditLimitApprovalRequest_0E7RQCE_ILcom_caldeza_sce_approvals_shared_model_ChcmDeclineRequest_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_L) n_DeclineCreditLimitApprovalRequest_ILcom_caldeza_sce_approvals_shared_model_ChcmDeclineRequest_Lkotlin_coroutines_Continuation_);
		return cb_declineCreditLimitApprovalRequest_0E7RQCE_ILcom_caldeza_sce_approvals_shared_model_ChcmDeclineRequest_Lkotlin_coroutines_Continuation_;
	}

	static IntPtr n_DeclineCreditLimitApprovalRequest_ILcom_caldeza_sce_approvals_shared_model_ChcmDeclineRequest_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, int requestId, IntPtr native_chcmDeclineRequest, IntPtr native_p2)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.ICreditLimitApprovalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The ChcmDeclineRequest model is wrapped without taking ownership of its reference.
		global::Com.Caldeza.Sce.Approvals.Shared.Model.ChcmDeclineRequest chcmDeclineRequest = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.ChcmDeclineRequest> (native_chcmDeclineRequest, JniHandleOwnership.DoNotTransfer)!;
		global::Kotlin.Coroutines.IContinuation p2 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p2, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.DeclineCreditLimitApprovalRequest (requestId, chcmDeclineRequest, p2));
	}
#pragma warning restore 0169

	IntPtr id_declineCreditLimitApprovalRequest_0E7RQCE_ILcom_caldeza_sce_approvals_shared_model_ChcmDeclineRequest_Lkotlin_coroutines_Continuation_;
	public unsafe global::Java.Lang.Object DeclineCreditLimitApprovalRequest (int requestId, global::Com.Caldeza.Sce.Approvals.Shared.Model.ChcmDeclineRequest chcmDeclineRequest, global::Kotlin.Coroutines.IContinuation p2)
	{
		// Resolved by the "-0E7RQCE" name against the concrete class on the first call, then
		// cached.
		if (id_declineCreditLimitApprovalRequest_0E7RQCE_ILcom_caldeza_sce_approvals_shared_model_ChcmDeclineRequest_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
			id_declineCreditLimitApprovalRequest_0E7RQCE_ILcom_caldeza_sce_approvals_shared_model_ChcmDeclineRequest_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "declineCreditLimitApprovalRequest-0E7RQCE", "(ILcom/caldeza/sce/approvals/shared/model/ChcmDeclineRequest;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
		// For requestId 12 with a null chcmDeclineRequest and continuation c, the slots hold {12,
		// IntPtr.Zero, c.Handle}. Java receives a null model.
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (requestId);
		__args [1] = new JValue (chcmDeclineRequest == null ? IntPtr.Zero : ((global::Java.Lang.Object) chcmDeclineRequest).Handle);
		__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
		// The wrapper owns the returned local reference.
		return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_declineCreditLimitApprovalRequest_0E7RQCE_ILcom_caldeza_sce_approvals_shared_model_ChcmDeclineRequest_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef)!;
	}

	static Delegate? cb_getCreditLimitApprovalDetails_gIAlu_s_ILkotlin_coroutines_Continuation_;
#pragma warning disable 0169
	static Delegate GetGetCreditLimitApprovalDetails_ILkotlin_coroutines_Continuation_Handler ()
	{
		// Reuses the same int-plus-continuation marshal shape as the approve handler.
		if (cb_getCreditLimitApprovalDetails_gIAlu_s_ILkotlin_coroutines_Continuation_ is null)
			cb_getCreditLimitApprovalDetails_gIAlu_s_ILkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetCreditLimitApprovalDetails_ILkotlin_coroutines_Continuation_);
		return cb_getCreditLimitApprovalDetails_gIAlu_s_ILkotlin_coroutines_Continuation_;
	}

	static IntPtr n_GetCreditLimitApprovalDetails_ILkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, int requestId, IntPtr native_p1)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.ICreditLimitApprovalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Kotlin.Coroutines.IContinuation p1 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p1, JniHandleOwnership.DoNotTransfer)!;
		// The managed result is handed back to Java as a fresh local reference.
		return JNIEnv.ToLocalJniHandle (__this.GetCreditLimitApprovalDetails (requestId, p1));
	}
#pragma warning restore 0169

	IntPtr id_getCreditLimitApprovalDetails_gIAlu_s_ILkotlin_coroutines_Continuation_;
	public unsafe global::Java.Lang.Object GetCreditLimitApprovalDetails (int requestId, global::Kotlin.Coroutines.IContinuation p1)
	{
		// Looked up once per instance under the "-gIAlu-s" name; a mismatch in the string makes
		// the lookup fail.
		if (id_getCreditLimitApprovalDetails_gIAlu_s_ILkotlin_coroutines_Continuation_ == IntPtr.Zero)
			id_getCreditLimitApprovalDetails_gIAlu_s_ILkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "getCreditLimitApprovalDetails-gIAlu-s", "(ILkotlin/coroutines/Continuation;)Ljava/lang/Object;");
		// Same layout as approve: requestId in slot 0 and the continuation handle in slot 1.
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (requestId);
		__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
		return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getCreditLimitApprovalDetails_gIAlu_s_ILkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef)!;
	}

	static Delegate? cb_getCreditLimitApprovalList_gIAlu_s_Lcom_caldeza_sce_approvals_shared_model_TransactionType_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
	static Delegate GetGetCreditLimitApprovalList_Lcom_caldeza_sce_approvals_shared_model_TransactionType_Lkotlin_coroutines_Continuation_Handler ()
	{
		// Uses the two-reference marshal shape because status is passed as an object.
		if (cb_getCreditLimitApprovalList_gIAlu_s_Lcom_caldeza_sce_approvals_shared_model_TransactionType_Lkotlin_coroutines_Continuation_ is null)
			cb_getCreditLimitApprovalList_gIAlu_s_Lcom_caldeza_sce_approvals_shared_model_TransactionType_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetCreditLimitApprovalList_Lcom_caldeza_sce_approvals_shared_model_TransactionType_Lkotlin_coroutines_Continuation_);
		return cb_getCreditLimitApprovalList_gIAlu_s_Lcom_caldeza_sce_approvals_shared_model_TransactionType_Lkotlin_coroutines_Continuation_;
	}

	static IntPtr n_GetCreditLimitApprovalList_Lcom_caldeza_sce_approvals_shared_model_TransactionType_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_status, IntPtr native_p1)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.ICreditLimitApprovalService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The TransactionType status is wrapped from its reference without taking ownership.
		global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionType status = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionType> (native_status, JniHandleOwnership.DoNotTransfer)!;
		global::Kotlin.Coroutines.IContinuation p1 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p1, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.GetCreditLimitApprovalList (status, p1));
	}
#pragma warning restore 0169

	IntPtr id_getCreditLimitApprovalList_gIAlu_s_Lcom_caldeza_sce_approvals_shared_model_TransactionType_Lkotlin_coroutines_Continuation_;
	public unsafe global::Java.Lang.Object GetCreditLimitApprovalList (global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionType status, global::Kotlin.Coroutines.IContinuation p1)
	{
		// The signature lists the TransactionType object before the continuation, and the name
		// carries the "-gIAlu-s" suffix.
		if (id_getCreditLimitApprovalList_gIAlu_s_Lcom_caldeza_sce_approvals_shared_model_TransactionType_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
			id_getCreditLimitApprovalList_gIAlu_s_Lcom_caldeza_sce_approvals_shared_model_TransactionType_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "getCreditLimitApprovalList-gIAlu-s", "(Lcom/caldeza/sce/approvals/shared/model/TransactionType;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
		JValue* __args = stackalloc JValue [2];
		// A null status or continuation goes to Java as a null reference instead of a handle.
		__args [0] = new JValue (status == null ? IntPtr.Zero : ((global::Java.Lang.Object) status).Handle);
		__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
		// The returned wrapper takes over the local reference from CallObjectMethod.
		return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getCreditLimitApprovalList_gIAlu_s_Lcom_caldeza_sce_approvals_shared_model_TransactionType_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef)!;
	}
}
