/*
 * Lets managed code call the suspend functions of a Java object that implements the Kotlin
 * repository interface through JNI, and lets Java call a managed implementation through static
 * callbacks. The constructor first checks that the handle is an instance of the interface. It then
 * keeps a global reference to the object's runtime class, and every outgoing call looks up its
 * method ID on that class. Each outgoing method turns strings into Java strings, packs its
 * arguments into a stack-allocated JValue array, calls CallObjectMethod and wraps the returned
 * local reference. Each n_ method does the reverse: it wraps borrowed handles, calls the managed
 * interface method and hands back a new local reference. Every method ends with a Continuation
 * parameter and returns Object, which is how Kotlin exposes suspend functions, so the result is
 * either the value or the coroutine-suspended marker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Approvals.Shared.Interfaces {
	/// <summary>
	/// Binds this managed class to the Java interface name. DoNotGenerateAcw means no Java callable
	/// wrapper is emitted for it, because it only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/caldeza/sce/approvals/shared/interfaces/ExpenseApprovalRepository", DoNotGenerateAcw=true)]
	internal class IExpenseApprovalRepositoryInvoker : global::Java.Lang.Object, global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalRepository {
		/// <summary>
		/// Member cache keyed by the interface name, not by any concrete class. JniPeerMembers
		/// returns it, and java_class_ref reads the interface class handle from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/approvals/shared/interfaces/ExpenseApprovalRepository", typeof (IExpenseApprovalRepositoryInvoker));

		/// <summary>
		/// Handle of the interface class, shared by all instances. Validate checks incoming objects
		/// against it; method IDs are never looked up on it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance. The
		/// constructor creates it and Dispose deletes it. Every outgoing method looks up its method
		/// ID on it, so those methods must not be called after disposal.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Returns the managed peer already registered for the handle, or creates one. transfer
		/// says whether the caller's reference is taken over or left with the caller.
		/// </summary>
		public static global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalRepository? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalRepository> (handle, transfer);
		}

		/// <summary>
		/// Runs as an argument to the base constructor, so an object of the wrong type throws
		/// InvalidCastException before the wrapper takes ownership of the handle. The message names
		/// the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.caldeza.sce.approvals.shared.interfaces.ExpenseApprovalRepository'.");
			return handle;
		}

		/// <summary>
		/// Deletes the class reference before base disposal and sets the field to zero. A second
		/// Dispose then skips the delete instead of freeing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first. GetObjectClass returns a local reference that is only valid in the
		/// current JNI frame, so it is promoted to a global reference for use in later calls. The
		/// local reference is then deleted so it does not use up the thread's local reference
		/// table.
		/// </summary>
		public IExpenseApprovalRepositoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the callback delegate for approveAll once it is created. Keeping it in a static
		/// field keeps it reachable for as long as native code may call through it.
		/// </summary>
		static global::System.Delegate? cb_approveAll_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first use and reuses it afterwards. The cast picks the marshal
		/// signature that matches n_ApproveAll: JNI env and this pointers, then two object
		/// references, returning an object reference.
		/// </summary>
		static Delegate GetApproveAll_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_approveAll_Ljava_lang_String_Lkotlin_coroutines_Continuation_ is null)
				cb_approveAll_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ApproveAll_Ljava_lang_String_Lkotlin_coroutines_Continuation_);
			return cb_approveAll_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// Java-to-managed path. Every incoming handle is wrapped with DoNotTransfer because the
		/// JVM still owns it. A zero handle becomes null, and the ! operators only silence the
		/// compiler, so nulls still reach the implementation. ToLocalJniHandle returns a fresh
		/// local reference that belongs to the Java caller.
		/// </summary>
		static IntPtr n_ApproveAll_Ljava_lang_String_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionRef, IntPtr native_p1)
		{
			global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalRepository __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalRepository> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? transactionRef = Android.Runtime.JNIEnv.GetString (native_transactionRef, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Coroutines.IContinuation? p1 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __ret = __this.ApproveAll (transactionRef!, p1!);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the approveAll method ID. Zero means it has not been looked up
		/// yet.
		/// </summary>
		IntPtr id_approveAll_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
		/// <summary>
		/// The method ID is resolved once on class_ref using the descriptor string, which must
		/// match the Java method exactly or the lookup fails. The Java string is deleted only after
		/// CallObjectMethod returns, because Java reads it during the call. A null continuation is
		/// passed as a zero handle, which Java sees as null. TransferLocalRef gives the returned
		/// local reference to the wrapper, which releases it.
		/// </summary>
		public unsafe global::Java.Lang.Object ApproveAll (string transactionRef, global::Kotlin.Coroutines.IContinuation p1)
		{
			if (id_approveAll_Ljava_lang_String_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_approveAll_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "approveAll", "(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			IntPtr native_transactionRef = JNIEnv.NewString (transactionRef);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_transactionRef);
			__args [1] = new JValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(JNIEnv.CallObjectMethod (base.Handle, id_approveAll_Ljava_lang_String_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef)!;
			JNIEnv.DeleteLocalRef (native_transactionRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for approveRule, filled on the first handler request and then reused.
		/// </summary>
		static Delegate? cb_approveRule_Ljava_lang_String_ILjava_lang_String_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		/// <summary>
		/// The PPLILL signature matches n_ApproveRule: env, this, a string reference, an int, a
		/// string reference and the continuation reference.
		/// </summary>
		static Delegate GetApproveRule_Ljava_lang_String_ILjava_lang_String_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_approveRule_Ljava_lang_String_ILjava_lang_String_Lkotlin_coroutines_Continuation_ is null)
				cb_approveRule_Ljava_lang_String_ILjava_lang_String_Lkotlin_coroutines_Continuation_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILL_L) n_ApproveRule_Ljava_lang_String_ILjava_lang_String_Lkotlin_coroutines_Continuation_);
			return cb_approveRule_Ljava_lang_String_ILjava_lang_String_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// approvalId arrives as a plain jint and needs no conversion. Both strings are read
		/// without taking ownership, and either can be null if Java passed null.
		/// </summary>
		static IntPtr n_ApproveRule_Ljava_lang_String_ILjava_lang_String_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionRef, int approvalId, IntPtr native_workflowRule, IntPtr native_p3)
		{
			global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalRepository __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalRepository> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? transactionRef = Android.Runtime.JNIEnv.GetString (native_transactionRef, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? workflowRule = Android.Runtime.JNIEnv.GetString (native_workflowRule, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Coroutines.IContinuation? p3 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __ret = __this.ApproveRule (transactionRef!, approvalId, workflowRule!, p3!);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_approveRule_Ljava_lang_String_ILjava_lang_String_Lkotlin_coroutines_Continuation_;
		/// <summary>
		/// For example, ApproveRule("T1", 7, "R2", c) fills slot 0 with the "T1" string handle,
		/// slot 1 with 7 as an int, slot 2 with the "R2" string handle and slot 3 with c's handle.
		/// This order matches the descriptor (String, I, String, Continuation).
		/// </summary>
		public unsafe global::Java.Lang.Object ApproveRule (string transactionRef, int approvalId, string workflowRule, global::Kotlin.Coroutines.IContinuation p3)
		{
			if (id_approveRule_Ljava_lang_String_ILjava_lang_String_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_approveRule_Ljava_lang_String_ILjava_lang_String_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "approveRule", "(Ljava/lang/String;ILjava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			IntPtr native_transactionRef = JNIEnv.NewString (transactionRef);
			IntPtr native_workflowRule = JNIEnv.NewString (workflowRule);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_transactionRef);
			__args [1] = new JValue (approvalId);
			__args [2] = new JValue (native_workflowRule);
			__args [3] = new JValue (p3 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(JNIEnv.CallObjectMethod (base.Handle, id_approveRule_Ljava_lang_String_ILjava_lang_String_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef)!;
			// Both Java strings were created by this method, so both are deleted, after the call
			// has returned.
			JNIEnv.DeleteLocalRef (native_transactionRef);
			JNIEnv.DeleteLocalRef (native_workflowRule);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for declineApprovalRule.
		/// </summary>
		static Delegate? cb_declineApprovalRule_Lcom_caldeza_sce_approvals_shared_model_DeclineTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		static Delegate GetDeclineApprovalRule_Lcom_caldeza_sce_approvals_shared_model_DeclineTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_declineApprovalRule_Lcom_caldeza_sce_approvals_shared_model_DeclineTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_ is null)
				cb_declineApprovalRule_Lcom_caldeza_sce_approvals_shared_model_DeclineTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_DeclineApprovalRule_Lcom_caldeza_sce_approvals_shared_model_DeclineTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_);
			return cb_declineApprovalRule_Lcom_caldeza_sce_approvals_shared_model_DeclineTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// The request object is wrapped as a managed model peer without taking ownership; a null
		/// request arrives as null.
		/// </summary>
		static IntPtr n_DeclineApprovalRule_Lcom_caldeza_sce_approvals_shared_model_DeclineTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_declineRuleRequest, IntPtr native_p1)
		{
			global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalRepository __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalRepository> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Caldeza.Sce.Approvals.Shared.Model.DeclineTransactionApprovalRuleRequest? declineRuleRequest = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.DeclineTransactionApprovalRuleRequest> (native_declineRuleRequest, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Coroutines.IContinuation? p1 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __ret = __this.DeclineApprovalRule (declineRuleRequest!, p1!);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_declineApprovalRule_Lcom_caldeza_sce_approvals_shared_model_DeclineTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_;
		/// <summary>
		/// No strings are created here, so no local references need freeing. The request's existing
		/// handle is passed directly, and a null request becomes a zero handle.
		/// </summary>
		public unsafe global::Java.Lang.Object DeclineApprovalRule (global::Com.Caldeza.Sce.Approvals.Shared.Model.DeclineTransactionApprovalRuleRequest declineRuleRequest, global::Kotlin.Coroutines.IContinuation p1)
		{
			if (id_declineApprovalRule_Lcom_caldeza_sce_approvals_shared_model_DeclineTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_declineApprovalRule_Lcom_caldeza_sce_approvals_shared_model_DeclineTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "declineApprovalRule", "(Lcom/caldeza/sce/approvals/shared/model/DeclineTransactionApprovalRuleRequest;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (declineRuleRequest is null ? IntPtr.Zero : ((global::Java.Lang.Object) declineRuleRequest).Handle);
			__args [1] = new JValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(JNIEnv.CallObjectMethod (base.Handle, id_declineApprovalRule_Lcom_caldeza_sce_approvals_shared_model_DeclineTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}

		/// <summary>
		/// Delegate cache for getApprovalDetails.
		/// </summary>
		static Delegate? cb_getApprovalDetails_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		static Delegate GetGetApprovalDetails_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_getApprovalDetails_Ljava_lang_String_Lkotlin_coroutines_Continuation_ is null)
				cb_getApprovalDetails_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetApprovalDetails_Ljava_lang_String_Lkotlin_coroutines_Continuation_);
			return cb_getApprovalDetails_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// Same borrowed-handle unwrapping as the approveAll callback, with the result handed back
		/// as a new local reference.
		/// </summary>
		static IntPtr n_GetApprovalDetails_Ljava_lang_String_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionRef, IntPtr native_p1)
		{
			global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalRepository __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalRepository> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? transactionRef = Android.Runtime.JNIEnv.GetString (native_transactionRef, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Coroutines.IContinuation? p1 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __ret = __this.GetApprovalDetails (transactionRef!, p1!);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getApprovalDetails_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
		/// <summary>
		/// Same steps as ApproveAll: lazy method ID, temporary Java string, call, then delete the
		/// string. Only the Java method name differs.
		/// </summary>
		public unsafe global::Java.Lang.Object GetApprovalDetails (string transactionRef, global::Kotlin.Coroutines.IContinuation p1)
		{
			if (id_getApprovalDetails_Ljava_lang_String_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_getApprovalDetails_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "getApprovalDetails", "(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			IntPtr native_transactionRef = JNIEnv.NewString (transactionRef);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_transactionRef);
			__args [1] = new JValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(JNIEnv.CallObjectMethod (base.Handle, id_getApprovalDetails_Ljava_lang_String_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef)!;
			JNIEnv.DeleteLocalRef (native_transactionRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for getApprovalList.
		/// </summary>
		static Delegate? cb_getApprovalList_Lcom_caldeza_sce_approvals_shared_model_TransactionType_ILjava_lang_Integer_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		static Delegate GetGetApprovalList_Lcom_caldeza_sce_approvals_shared_model_TransactionType_ILjava_lang_Integer_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_getApprovalList_Lcom_caldeza_sce_approvals_shared_model_TransactionType_ILjava_lang_Integer_Lkotlin_coroutines_Continuation_ is null)
				cb_getApprovalList_Lcom_caldeza_sce_approvals_shared_model_TransactionType_ILjava_lang_Integer_Lkotlin_coroutines_Continuation_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILL_L) n_GetApprovalList_Lcom_caldeza_sce_approvals_shared_model_TransactionType_ILjava_lang_Integer_Lkotlin_coroutines_Continuation_);
			return cb_getApprovalList_Lcom_caldeza_sce_approvals_shared_model_TransactionType_ILjava_lang_Integer_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// startIndex comes in as a primitive jint, while p2 is a boxed java.lang.Integer. A Java
		/// null for p2 therefore arrives as a null managed Integer rather than a number.
		/// </summary>
		static IntPtr n_GetApprovalList_Lcom_caldeza_sce_approvals_shared_model_TransactionType_ILjava_lang_Integer_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionType, int startIndex, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalRepository __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalRepository> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionType? transactionType = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionType> (native_transactionType, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Integer? p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Coroutines.IContinuation? p3 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __ret = __this.GetApprovalList (transactionType!, startIndex, p2!, p3!);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getApprovalList_Lcom_caldeza_sce_approvals_shared_model_TransactionType_ILjava_lang_Integer_Lkotlin_coroutines_Continuation_;
		/// <summary>
		/// Only startIndex goes into its slot as a primitive. The type, the nullable Integer and
		/// the continuation go in as handles, and any of them that is null becomes zero. No strings
		/// are created, so nothing is deleted after the call.
		/// </summary>
		public unsafe global::Java.Lang.Object GetApprovalList (global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionType transactionType, int startIndex, global::Java.Lang.Integer p2, global::Kotlin.Coroutines.IContinuation p3)
		{
			if (id_getApprovalList_Lcom_caldeza_sce_approvals_shared_model_TransactionType_ILjava_lang_Integer_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_getApprovalList_Lcom_caldeza_sce_approvals_shared_model_TransactionType_ILjava_lang_Integer_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "getApprovalList", "(Lcom/caldeza/sce/approvals/shared/model/TransactionType;ILjava/lang/Integer;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (transactionType is null ? IntPtr.Zero : ((global::Java.Lang.Object) transactionType).Handle);
			__args [1] = new JValue (startIndex);
			__args [2] = new JValue (p2 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (p3 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(JNIEnv.CallObjectMethod (base.Handle, id_getApprovalList_Lcom_caldeza_sce_approvals_shared_model_TransactionType_ILjava_lang_Integer_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}

		/// <summary>
		/// Delegate cache for getApprovalRules.
		/// </summary>
		static Delegate? cb_getApprovalRules_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		static Delegate GetGetApprovalRules_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_getApprovalRules_Ljava_lang_String_Lkotlin_coroutines_Continuation_ is null)
				cb_getApprovalRules_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetApprovalRules_Ljava_lang_String_Lkotlin_coroutines_Continuation_);
			return cb_getApprovalRules_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// Unwraps the borrowed string and continuation, calls the managed implementation and
		/// returns a new local reference.
		/// </summary>
		static IntPtr n_GetApprovalRules_Ljava_lang_String_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionRef, IntPtr native_p1)
		{
			global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalRepository __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalRepository> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? transactionRef = Android.Runtime.JNIEnv.GetString (native_transactionRef, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Coroutines.IContinuation? p1 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __ret = __this.GetApprovalRules (transactionRef!, p1!);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getApprovalRules_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
		/// <summary>
		/// Same lazy-ID, temporary-string, call, delete order as GetApprovalDetails. Only the Java
		/// method name in the lookup differs.
		/// </summary>
		public unsafe global::Java.Lang.Object GetApprovalRules (string transactionRef, global::Kotlin.Coroutines.IContinuation p1)
		{
			if (id_getApprovalRules_Ljava_lang_String_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_getApprovalRules_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "getApprovalRules", "(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			IntPtr native_transactionRef = JNIEnv.NewString (transactionRef);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_transactionRef);
			__args [1] = new JValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(JNIEnv.CallObjectMethod (base.Handle, id_getApprovalRules_Ljava_lang_String_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef)!;
			JNIEnv.DeleteLocalRef (native_transactionRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for resetRule. The PPLIIL signature has two ints after the string.
		/// </summary>
		static Delegate? cb_resetRule_Ljava_lang_String_IILkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		static Delegate GetResetRule_Ljava_lang_String_IILkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_resetRule_Ljava_lang_String_IILkotlin_coroutines_Continuation_ is null)
				cb_resetRule_Ljava_lang_String_IILkotlin_coroutines_Continuation_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIL_L) n_ResetRule_Ljava_lang_String_IILkotlin_coroutines_Continuation_);
			return cb_resetRule_Ljava_lang_String_IILkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// In this callback workflowRule is an int, unlike the string of the same name in
		/// approveRule, matching the II in the resetRule descriptor.
		/// </summary>
		static IntPtr n_ResetRule_Ljava_lang_String_IILkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionRef, int approvalId, int workflowRule, IntPtr native_p3)
		{
			global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalRepository __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalRepository> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? transactionRef = Android.Runtime.JNIEnv.GetString (native_transactionRef, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Coroutines.IContinuation? p3 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __ret = __this.ResetRule (transactionRef!, approvalId, workflowRule, p3!);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_resetRule_Ljava_lang_String_IILkotlin_coroutines_Continuation_;
		/// <summary>
		/// Both ints go into their slots directly. Only transactionRef needs a temporary Java
		/// string, which is deleted after the call. If the Java side changed workflowRule to
		/// another type, the descriptor here and the marshal signature above would both have to
		/// change.
		/// </summary>
		public unsafe global::Java.Lang.Object ResetRule (string transactionRef, int approvalId, int workflowRule, global::Kotlin.Coroutines.IContinuation p3)
		{
			if (id_resetRule_Ljava_lang_String_IILkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_resetRule_Ljava_lang_String_IILkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "resetRule", "(Ljava/lang/String;IILkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			IntPtr native_transactionRef = JNIEnv.NewString (transactionRef);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_transactionRef);
			__args [1] = new JValue (approvalId);
			__args [2] = new JValue (workflowRule);
			__args [3] = new JValue (p3 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(JNIEnv.CallObjectMethod (base.Handle, id_resetRule_Ljava_lang_String_IILkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef)!;
			JNIEnv.DeleteLocalRef (native_transactionRef);
			return __ret;
		}
	}
}
