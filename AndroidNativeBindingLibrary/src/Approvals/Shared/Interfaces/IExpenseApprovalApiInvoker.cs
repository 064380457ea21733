/*
 * Lets managed code call a Java object that implements the approval API interface, and supplies
 * the callbacks that let Java call a managed implementation of the same interface. The constructor
 * checks the Java object's type, then keeps a global reference to its runtime class. Each outgoing
 * method ID is looked up on that class and cached per instance, and Dispose releases the
 * reference. Outgoing calls pack their arguments into a JValue array, call through JNI and wrap
 * the returned Object. Incoming calls go the other way: a lazily built delegate per method unwraps
 * the JNI arguments, calls the managed interface and returns a new local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Approvals.Shared.Interfaces;

/// <summary>
/// Invoker that lets a Java object implementing ExpenseApprovalApi be called through the managed
/// IExpenseApprovalApi interface, and whose connectors let Java call a managed implementation.
/// </summary>
[global::Android.Runtime.Register ("com/caldeza/sce/approvals/shared/interfaces/ExpenseApprovalApi", DoNotGenerateAcw=true)]
internal class IExpenseApprovalApiInvoker : global::Java.Lang.Object, IExpenseApprovalApi {

	/// <summary>
	/// Peer metadata keyed by the JNI name of the Java interface. It supplies the interface class
	/// handle used by Validate and the managed type reported as ThresholdType.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/approvals/shared/interfaces/ExpenseApprovalApi", typeof (IExpenseApprovalApiInvoker));

	/// <summary>
	/// Handle of the Java interface class itself, as opposed to class_ref, which holds the wrapped
	/// object's runtime class.
	/// </summary>
	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Reports the runtime class held in class_ref rather than the interface class from _members,
	/// so the base class works with the object's actual Java class; it reads zero once Dispose has
	/// run.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Global reference to the wrapped object's runtime class, owned by this instance: created in
	/// the constructor, deleted in Dispose, and used for every GetMethodID lookup below.
	/// </summary>
	IntPtr class_ref;

	/// <summary>
	/// Runs inside the base constructor call, before any peer exists, so a handle whose object does
	/// not implement the Java interface is rejected with an InvalidCastException that names the
	/// object's actual class.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.sce.approvals.shared.interfaces.ExpenseApprovalApi"));
		return handle;
	}

	/// <summary>
	/// Releases class_ref before the base disposal and then zeroes it, so calling Dispose a second
	/// time does not delete the same global reference twice.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IExpenseApprovalApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass returns a local reference that is valid only for the current JNI frame.
		// It is promoted to a global reference that can outlive this call, and the local one is
		// released at once.
		IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	/// <summary>
	/// Connector delegate for approveAll, created on first request and reused for every later one.
	/// </summary>
	static Delegate? cb_approveAll_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
	/// <summary>
	/// Nothing in this class calls it; the runtime finds it by name when a managed implementation
	/// is exposed to Java. _JniMarshal_PPLL_L describes the native shape: JNIEnv and this pointers,
	/// two object references in, one object reference out. CreateDelegate wraps the static method
	/// so that managed exceptions are handed back to Java rather than unwinding through native
	/// frames.
	/// </summary>
	static Delegate GetApproveAll_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler ()
	{
		if (cb_approveAll_Ljava_lang_String_Lkotlin_coroutines_Continuation_ is null)
			cb_approveAll_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ApproveAll_Ljava_lang_String_Lkotlin_coroutines_Continuation_);
		return cb_approveAll_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
	}

	/// <summary>
	/// Java-to-managed path: finds the managed object behind native__this and converts the string
	/// and the continuation with DoNotTransfer, because Java still owns those references. It then
	/// calls ApproveAll and returns a fresh local reference for Java to own.
	/// </summary>
	static IntPtr n_ApproveAll_Ljava_lang_String_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionRef, IntPtr native_p1)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string transactionRef = JNIEnv.GetString (native_transactionRef, JniHandleOwnership.DoNotTransfer)!;
		global::Kotlin.Coroutines.IContinuation p1 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p1, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.ApproveAll (transactionRef, p1));
	}
#pragma warning restore 0169

	/// <summary>
	/// JNI method ID for approveAll, resolved on the first call and reused afterwards; zero means
	/// it is not resolved yet.
	/// </summary>
	IntPtr id_approveAll_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
	/// <summary>
	/// Managed-to-Java path. The trailing Continuation and the Object return match how Kotlin
	/// exposes suspend functions to Java, and whatever Object comes back is returned unchanged,
	/// without being awaited or cast.
	/// </summary>
	public unsafe global::Java.Lang.Object ApproveAll (string transactionRef, global::Kotlin.Coroutines.IContinuation p1)
	{
		if (id_approveAll_Ljava_lang_String_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
			id_approveAll_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "approveAll", "(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
		// The Java string is a local reference owned by this method. It is deleted only after the
		// result has been wrapped with TransferLocalRef, which hands ownership of the returned
		// reference to the wrapper.
		IntPtr native_transactionRef = JNIEnv.NewString (transactionRef);
		// The argument array lives on the stack for the length of the call, so no managed
		// allocation or pinning is needed.
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (native_transactionRef);
		// A null managed argument is passed as a zero handle, which Java receives as null.
		__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
		global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_approveAll_Ljava_lang_String_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef)!;
		JNIEnv.DeleteLocalRef (native_transactionRef);
		return __ret;
	}

	static Delegate? cb_approveRule_Lcom_caldeza_sce_approvals_shared_model_ApproveTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
	/// <summary>
	/// Same lazy connector pattern as approveAll, bound here to approveRule, which takes a request
	/// object instead of a string.
	/// </summary>
	static Delegate GetApproveRule_Lcom_caldeza_sce_approvals_shared_model_ApproveTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_Handler ()
	{
		if (cb_approveRule_Lcom_caldeza_sce_approvals_shared_model_ApproveTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_ is null)
			cb_approveRule_Lcom_caldeza_sce_approvals_shared_model_ApproveTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ApproveRule_Lcom_caldeza_sce_approvals_shared_model_ApproveTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_);
		return cb_approveRule_Lcom_caldeza_sce_approvals_shared_model_ApproveTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_;
	}

	/// <summary>
	/// The request arrives as an existing Java object and is only looked up as its managed peer, so
	/// no string conversion is needed on this path.
	/// </summary>
	static IntPtr n_ApproveRule_Lcom_caldeza_sce_approvals_shared_model_ApproveTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ruleRequest, IntPtr native_p1)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Caldeza.Sce.Approvals.Shared.Model.ApproveTransactionApprovalRuleRequest ruleRequest = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApproveTransactionApprovalRuleRequest> (native_ruleRequest, JniHandleOwnership.DoNotTransfer)!;
		global::Kotlin.Coroutines.IContinuation p1 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p1, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.ApproveRule (ruleRequest, p1));
	}
#pragma warning restore 0169

	IntPtr id_approveRule_Lcom_caldeza_sce_approvals_shared_model_ApproveTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_;
	/// <summary>
	/// Both arguments are already Java objects, so their handles go straight into the JValue slots.
	/// Unlike the string-taking methods, this one has no local reference to release afterwards.
	/// </summary>
	public unsafe global::Java.Lang.Object ApproveRule (global::Com.Caldeza.Sce.Approvals.Shared.Model.ApproveTransactionApprovalRuleRequest ruleRequest, global::Kotlin.Coroutines.IContinuation p1)
	{
		if (id_approveRule_Lcom_caldeza_sce_approvals_shared_model_ApproveTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
			id_approveRule_Lcom_caldeza_sce_approvals_shared_model_ApproveTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "approveRule", "(Lcom/caldeza/sce/approvals/shared/model/ApproveTransactionApprovalRuleRequest;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (ruleRequest == null ? IntPtr.Zero : ((global::Java.Lang.Object) ruleRequest).Handle);
		__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
		return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_approveRule_Lcom_caldeza_sce_approvals_shared_model_ApproveTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef)!;
	}

	static Delegate? cb_declineApprovalRule_Lcom_caldeza_sce_approvals_shared_model_DeclineTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
	/// <summary>
	/// Connector for declineApprovalRule, built once and cached in the field above.
	/// </summary>
	static Delegate GetDeclineApprovalRule_Lcom_caldeza_sce_approvals_shared_model_DeclineTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_Handler ()
	{
		if (cb_declineApprovalRule_Lcom_caldeza_sce_approvals_shared_model_DeclineTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_ is null)
			cb_declineApprovalRule_Lcom_caldeza_sce_approvals_shared_model_DeclineTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_DeclineApprovalRule_Lcom_caldeza_sce_approvals_shared_model_DeclineTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_);
		return cb_declineApprovalRule_Lcom_caldeza_sce_approvals_shared_model_DeclineTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_;
	}

	/// <summary>
	/// Same unwrapping as the approveRule callback, with the decline request type in place of the
	/// approve request.
	/// </summary>
	static IntPtr n_DeclineApprovalRule_Lcom_caldeza_sce_approvals_shared_model_DeclineTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_declineRuleRequest, IntPtr native_p1)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Caldeza.Sce.Approvals.Shared.Model.DeclineTransactionApprovalRuleRequest declineRuleRequest = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.DeclineTransactionApprovalRuleRequest> (native_declineRuleRequest, JniHandleOwnership.DoNotTransfer)!;
		global::Kotlin.Coroutines.IContinuation p1 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p1, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.DeclineApprovalRule (declineRuleRequest, p1));
	}
#pragma warning restore 0169

	IntPtr id_declineApprovalRule_Lcom_caldeza_sce_approvals_shared_model_DeclineTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_;
	/// <summary>
	/// Same shape as ApproveRule, differing only in the request type and the JNI method name and
	/// signature.
	/// </summary>
	public unsafe global::Java.Lang.Object DeclineApprovalRule (global::Com.Caldeza.Sce.Approvals.Shared.Model.DeclineTransactionApprovalRuleRequest declineRuleRequest, global::Kotlin.Coroutines.IContinuation p1)
	{
		if (id_declineApprovalRule_Lcom_caldeza_sce_approvals_shared_model_DeclineTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
			id_declineApprovalRule_Lcom_caldeza_sce_approvals_shared_model_DeclineTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "declineApprovalRule", "(Lcom/caldeza/sce/approvals/shared/model/DeclineTransactionApprovalRuleRequest;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (declineRuleRequest == null ? IntPtr.Zero : ((global::Java.Lang.Object) declineRuleRequest).Handle);
		__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
		return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_declineApprovalRule_Lcom_caldeza_sce_approvals_shared_model_DeclineTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef)!;
	}

	static Delegate? cb_getApprovalList_IILjava_lang_Integer_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
	/// <summary>
	/// Uses _JniMarshal_PPIILL_L because the first two Java parameters are primitive ints, which
	/// are passed by value rather than as references.
	/// </summary>
	static Delegate GetGetApprovalList_IILjava_lang_Integer_Lkotlin_coroutines_Continuation_Handler ()
	{
		if (cb_getApprovalList_IILjava_lang_Integer_Lkotlin_coroutines_Continuation_ is null)
			cb_getApprovalList_IILjava_lang_Integer_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILL_L) n_GetApprovalList_IILjava_lang_Integer_Lkotlin_coroutines_Continuation_);
		return cb_getApprovalList_IILjava_lang_Integer_Lkotlin_coroutines_Continuation_;
	}

	/// <summary>
	/// transactionType and startIndex arrive as plain ints. Unlike the other object arguments, p2
	/// is a boxed java.lang.Integer left nullable, so a null from Java reaches the managed method
	/// as null.
	/// </summary>
	static IntPtr n_GetApprovalList_IILjava_lang_Integer_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, int transactionType, int startIndex, IntPtr native_p2, IntPtr native_p3)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Java.Lang.Integer? p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p2, JniHandleOwnership.DoNotTransfer);
		global::Kotlin.Coroutines.IContinuation p3 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p3, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.GetApprovalList (transactionType, startIndex, p2, p3));
	}
#pragma warning restore 0169

	IntPtr id_getApprovalList_IILjava_lang_Integer_Lkotlin_coroutines_Continuation_;
	/// <summary>
	/// Four JValue slots in signature order
	/// (IILjava/lang/Integer;Lkotlin/coroutines/Continuation;). For example, transactionType 2 and
	/// startIndex 40 fill slots 0 and 1 as ints, a null p2 fills slot 2 with a zero handle, and the
	/// continuation fills slot 3. Reordering the slots would no longer match the JNI signature.
	/// </summary>
	public unsafe global::Java.Lang.Object GetApprovalList (int transactionType, int startIndex, global::Java.Lang.Integer? p2, global::Kotlin.Coroutines.IContinuation p3)
	{
		if (id_getApprovalList_IILjava_lang_Integer_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
			id_getApprovalList_IILjava_lang_Integer_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "getApprovalList", "(IILjava/lang/Integer;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
		JValue* __args = stackalloc JValue [4];
		__args [0] = new JValue (transactionType);
		__args [1] = new JValue (startIndex);
		__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
		__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
		return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getApprovalList_IILjava_lang_Integer_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef)!;
	}

	static Delegate? cb_getApprovalRules_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
	/// <summary>
	/// Connector for getApprovalRules, which has the same string-plus-continuation shape as
	/// approveAll.
	/// </summary>
	static Delegate GetGetApprovalRules_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler ()
	{
		if (cb_getApprovalRules_Ljava_lang_String_Lkotlin_coroutines_Continuation_ is null)
			cb_getApprovalRules_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetApprovalRules_Ljava_lang_String_Lkotlin_coroutines_Continuation_);
		return cb_getApprovalRules_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
	}

	static IntPtr n_GetApprovalRules_Ljava_lang_String_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionRef, IntPtr native_p1)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string transactionRef = JNIEnv.GetString (native_transactionRef, JniHandleOwnership.DoNotTransfer)!;
		global::Kotlin.Coroutines.IContinuation p1 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p1, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.GetApprovalRules (transactionRef, p1));
	}
#pragma warning restore 0169

	IntPtr id_getApprovalRules_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
	/// <summary>
	/// Marshals transactionRef the same way ApproveAll does: the local Java string is deleted once
	/// the result has been wrapped.
	/// </summary>
	public unsafe global::Java.Lang.Object GetApprovalRules (string transactionRef, global::Kotlin.Coroutines.IContinuation p1)
	{
		if (id_getApprovalRules_Ljava_lang_String_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
			id_getApprovalRules_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "getApprovalRules", "(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
		IntPtr native_transactionRef = JNIEnv.NewString (transactionRef);
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (native_transactionRef);
		__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
		global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getApprovalRules_Ljava_lang_String_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef)!;
		JNIEnv.DeleteLocalRef (native_transactionRef);
		return __ret;
	}

	static Delegate? cb_getDetails_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
	/// <summary>
	/// Connector for getDetails, using the same two-reference native shape.
	/// </summary>
	static Delegate GetGetDetails_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler ()
	{
		if (cb_getDetails_Ljava_lang_String_Lkotlin_coroutines_Continuation_ is null)
			cb_getDetails_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetDetails_Ljava_lang_String_Lkotlin_coroutines_Continuation_);
		return cb_getDetails_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
	}

	static IntPtr n_GetDetails_Ljava_lang_String_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionRef, IntPtr native_p1)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string transactionRef = JNIEnv.GetString (native_transactionRef, JniHandleOwnership.DoNotTransfer)!;
		global::Kotlin.Coroutines.IContinuation p1 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p1, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.GetDetails (transactionRef, p1));
	}
#pragma warning restore 0169

	IntPtr id_getDetails_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
	/// <summary>
	/// Calls getDetails with the same string handling as GetApprovalRules, differing only in the
	/// method name.
	/// </summary>
	public unsafe global::Java.Lang.Object GetDetails (string transactionRef, global::Kotlin.Coroutines.IContinuation p1)
	{
		if (id_getDetails_Ljava_lang_String_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
			id_getDetails_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "getDetails", "(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
		IntPtr native_transactionRef = JNIEnv.NewString (transactionRef);
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (native_transactionRef);
		__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
		global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getDetails_Ljava_lang_String_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef)!;
		JNIEnv.DeleteLocalRef (native_transactionRef);
		return __ret;
	}

	static Delegate? cb_resetRule_Lcom_caldeza_sce_approvals_shared_model_ResetTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
	/// <summary>
	/// Connector for resetRule, taking a reset request object and a continuation.
	/// </summary>
	static Delegate GetResetRule_Lcom_caldeza_sce_approvals_shared_model_ResetTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_Handler ()
	{
		if (cb_resetRule_Lcom_caldeza_sce_approvals_shared_model_ResetTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_ is null)
			cb_resetRule_Lcom_caldeza_sce_approvals_shared_model_ResetTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ResetRule_Lcom_caldeza_sce_approvals_shared_model_ResetTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_);
		return cb_resetRule_Lcom_caldeza_sce_approvals_shared_model_ResetTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_;
	}

	static IntPtr n_ResetRule_Lcom_caldeza_sce_approvals_shared_model_ResetTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ruleRequest, IntPtr native_p1)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Caldeza.Sce.Approvals.Shared.Model.ResetTransactionApprovalRuleRequest ruleRequest = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.ResetTransactionApprovalRuleRequest> (native_ruleRequest, JniHandleOwnership.DoNotTransfer)!;
		global::Kotlin.Coroutines.IContinuation p1 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p1, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.ResetRule (ruleRequest, p1));
	}
#pragma warning restore 0169

	IntPtr id_resetRule_Lcom_caldeza_sce_approvals_shared_model_ResetTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_;
	/// <summary>
	/// Same shape as ApproveRule and DeclineApprovalRule: two object handles and nothing to release
	/// after the call.
	/// </summary>
	public unsafe global::Java.Lang.Object ResetRule (global::Com.Caldeza.Sce.Approvals.Shared.Model.ResetTransactionApprovalRuleRequest ruleRequest, global::Kotlin.Coroutines.IContinuation p1)
	{
		if (id_resetRule_Lcom_caldeza_sce_approvals_shared_model_ResetTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
			id_resetRule_Lcom_caldeza_sce_approvals_shared_model_ResetTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "resetRule", "(Lcom/caldeza/sce/approvals/shared/model/ResetTransactionApprovalRuleRequest;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (ruleRequest == null ? IntPtr.Zero : ((global::Java.Lang.Object) ruleRequest).Handle);
		__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
		return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_resetRule_Lcom_caldeza_sce_approvals_shared_model_ResetTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef)!;
	}
}
