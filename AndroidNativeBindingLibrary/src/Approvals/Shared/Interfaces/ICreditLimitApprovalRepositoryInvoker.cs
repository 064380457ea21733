/*
 * Lets managed code call a Java object that implements the credit limit approval repository
 * interface through JNI, and lets Java call a managed implementation through static callbacks.
 * Construction first checks the handle against the interface's Java class, then keeps a global
 * reference to the object's runtime class. Each instance method looks up its JNI method ID against
 * that class on first use, packs arguments into a stack-allocated JValue array, and wraps the
 * returned local reference. The n_ callbacks go the other way: they turn raw handles into managed
 * objects, call the interface method and return a local handle. Dispose releases the class
 * reference before the base releases the object.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Approvals.Shared.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/interface[@name='CreditLimitApprovalRepository']"
	[global::Android.Runtime.Register ("com/caldeza/sce/approvals/shared/interfaces/CreditLimitApprovalRepository", DoNotGenerateAcw=true)]
	internal class ICreditLimitApprovalRepositoryInvoker : global::Java.Lang.Object, global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.ICreditLimitApprovalRepository {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, which may be a subclass of the
		/// interface's class. Method ID lookups and ThresholdClass use it. This instance owns it,
		/// and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for the handle through the base lookup. `transfer` says whether
		/// this call takes over the caller's JNI reference.
		/// </summary>
		public static new global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.ICreditLimitApprovalRepository? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.ICreditLimitApprovalRepository> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base(...) argument, so the check happens before any peer
		/// exists. It throws InvalidCastException, naming the actual Java class, when the object
		/// does not implement the interface. Otherwise it returns the handle unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.sce.approvals.shared.interfaces.CreditLimitApprovalRepository"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose skips the delete instead of freeing
			// the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICreditLimitApprovalRepositoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Handle is set by the base constructor, so this must come after base(...).
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame. Promoting it to a global lets it outlive this call, and deleting the local
			// keeps the local reference table from filling.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached marshalling delegate for the approve callback. It is null until the getter below
		/// first builds it.
		/// </summary>
		static Delegate? cb_approveCreditLimitApprovalRequest_ILkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once, casting n_Approve... to the (env, this, int, object) → object
		/// marshal shape. Later calls return the same cached instance.
		/// </summary>
		static Delegate GetApproveCreditLimitApprovalRequest_ILkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_approveCreditLimitApprovalRequest_ILkotlin_coroutines_Continuation_ == null)
				cb_approveCreditLimitApprovalRequest_ILkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_ApproveCreditLimitApprovalRequest_ILkotlin_coroutines_Continuation_);
			return cb_approveCreditLimitApprovalRequest_ILkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// Entry point when Java calls approveCreditLimitApprovalRequest on a managed
		/// implementation. DoNotTransfer leaves the incoming references with the calling JNI frame.
		/// The managed result is handed back as a new local reference that Java receives.
		/// </summary>
		static IntPtr n_ApproveCreditLimitApprovalRequest_ILkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, int requestId, IntPtr native_p1)
		{
			global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.ICreditLimitApprovalRepository __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.ICreditLimitApprovalRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Kotlin.Coroutines.IContinuation? p1 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ApproveCreditLimitApprovalRequest (requestId, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for this instance. Zero means it has not been looked up yet. It is per
		/// instance because class_ref is each object's own runtime class.
		/// </summary>
		IntPtr id_approveCreditLimitApprovalRequest_ILkotlin_coroutines_Continuation_;
		/// <summary>
		/// The signature string takes an int and a kotlin Continuation and returns Object, the JVM
		/// shape of a Kotlin suspend function. If it does not match the Java declaration, the
		/// lookup fails.
		/// </summary>
		public unsafe global::Java.Lang.Object? ApproveCreditLimitApprovalRequest (int requestId, global::Kotlin.Coroutines.IContinuation? p1)
		{
			if (id_approveCreditLimitApprovalRequest_ILkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_approveCreditLimitApprovalRequest_ILkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "approveCreditLimitApprovalRequest", "(ILkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			// The argument slots live only for this call. Their order must follow the signature,
			// so requestId goes in slot 0 and the continuation in slot 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (requestId);
			__args [1] = new JValue (p1);
			// TransferLocalRef hands the returned local reference to the wrapper, which then
			// releases it. Under Kotlin's suspend convention, the Object is either the result or a
			// marker that the continuation will be resumed later.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_approveCreditLimitApprovalRequest_ILkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached delegate for the decline callback. Its marshal shape adds one object argument for
		/// the decline request.
		/// </summary>
		static Delegate? cb_declineCreditLimitApprovalRequest_ILcom_caldeza_sce_approvals_shared_model_ChcmDeclineRequest_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		static Delegate GetDeclineCreditLimitApprovalRequest_ILcom_caldeza_sce_approvals_shared_model_ChcmDeclineRequest_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_declineCreditLimitApprovalRequest_ILcom_caldeza_sce_approvals_shared_model_ChcmDeclineRequest_Lkotlin_coroutines_Continuation_ == null)
				cb_declineCreditLimitApprovalRequest_ILcom_caldeza_sce_approvals_shared_model_ChcmDeclineRequest_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_L) n_DeclineCreditLimitApprovalRequest_ILcom_caldeza_sce_approvals_shared_model_ChcmDeclineRequest_Lkotlin_coroutines_Continuation_);
			return cb_declineCreditLimitApprovalRequest_ILcom_caldeza_sce_approvals_shared_model_ChcmDeclineRequest_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// Converts the decline request and the continuation from handles without taking ownership.
		/// It then returns the managed result as a local handle.
		/// </summary>
		static IntPtr n_DeclineCreditLimitApprovalRequest_ILcom_caldeza_sce_approvals_shared_model_ChcmDeclineRequest_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, int requestId, IntPtr native_chcmDeclineRequest, IntPtr native_p2)
		{
			global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.ICreditLimitApprovalRepository __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.ICreditLimitApprovalRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Caldeza.Sce.Approvals.Shared.Model.ChcmDeclineRequest? chcmDeclineRequest = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.ChcmDeclineRequest> (native_chcmDeclineRequest, JniHandleOwnership.DoNotTransfer)!;
			global::Kotlin.Coroutines.IContinuation? p2 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DeclineCreditLimitApprovalRequest (requestId, chcmDeclineRequest, p2));
		}
#pragma warning restore 0169

		IntPtr id_declineCreditLimitApprovalRequest_ILcom_caldeza_sce_approvals_shared_model_ChcmDeclineRequest_Lkotlin_coroutines_Continuation_;
		/// <summary>
		/// Same lookup-then-call flow as approve, but with three arguments. The signature places
		/// the decline request between the int and the Continuation.
		/// </summary>
		public unsafe global::Java.Lang.Object? DeclineCreditLimitApprovalRequest (int requestId, global::Com.Caldeza.Sce.Approvals.Shared.Model.ChcmDeclineRequest? chcmDeclineRequest, global::Kotlin.Coroutines.IContinuation? p2)
		{
			if (id_declineCreditLimitApprovalRequest_ILcom_caldeza_sce_approvals_shared_model_ChcmDeclineRequest_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_declineCreditLimitApprovalRequest_ILcom_caldeza_sce_approvals_shared_model_ChcmDeclineRequest_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "declineCreditLimitApprovalRequest", "(ILcom/caldeza/sce/approvals/shared/model/ChcmDeclineRequest;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			// Three slots, in order: requestId, decline request, continuation. Swapping them would
			// pass objects where the signature expects others.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (requestId);
			__args [1] = new JValue (chcmDeclineRequest);
			__args [2] = new JValue (p2);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_declineCreditLimitApprovalRequest_ILcom_caldeza_sce_approvals_shared_model_ChcmDeclineRequest_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached delegate for the details callback. It has the same (int, object) shape as
		/// approve.
		/// </summary>
		static Delegate? cb_getCreditLimitApprovalDetails_ILkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		static Delegate GetGetCreditLimitApprovalDetails_ILkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_getCreditLimitApprovalDetails_ILkotlin_coroutines_Continuation_ == null)
				cb_getCreditLimitApprovalDetails_ILkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetCreditLimitApprovalDetails_ILkotlin_coroutines_Continuation_);
			return cb_getCreditLimitApprovalDetails_ILkotlin_coroutines_Continuation_;
		}

		static IntPtr n_GetCreditLimitApprovalDetails_ILkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, int requestId, IntPtr native_p1)
		{
			global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.ICreditLimitApprovalRepository __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.ICreditLimitApprovalRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Kotlin.Coroutines.IContinuation? p1 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetCreditLimitApprovalDetails (requestId, p1));
		}
#pragma warning restore 0169

		IntPtr id_getCreditLimitApprovalDetails_ILkotlin_coroutines_Continuation_;
		/// <summary>
		/// Looks up getCreditLimitApprovalDetails by name and signature on first use, then reuses
		/// the cached ID on later calls.
		/// </summary>
		public unsafe global::Java.Lang.Object? GetCreditLimitApprovalDetails (int requestId, global::Kotlin.Coroutines.IContinuation? p1)
		{
			if (id_getCreditLimitApprovalDetails_ILkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_getCreditLimitApprovalDetails_ILkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "getCreditLimitApprovalDetails", "(ILkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (requestId);
			__args [1] = new JValue (p1);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getCreditLimitApprovalDetails_ILkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached delegate for the list callback. Both arguments are objects here, hence the PPLL
		/// marshal shape rather than PPIL.
		/// </summary>
		static Delegate? cb_getCreditLimitApprovalList_Lcom_caldeza_sce_approvals_shared_model_TransactionType_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		static Delegate GetGetCreditLimitApprovalList_Lcom_caldeza_sce_approvals_shared_model_TransactionType_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_getCreditLimitApprovalList_Lcom_caldeza_sce_approvals_shared_model_TransactionType_Lkotlin_coroutines_Continuation_ == null)
				cb_getCreditLimitApprovalList_Lcom_caldeza_sce_approvals_shared_model_TransactionType_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetCreditLimitApprovalList_Lcom_caldeza_sce_approvals_shared_model_TransactionType_Lkotlin_coroutines_Continuation_);
			return cb_getCreditLimitApprovalList_Lcom_caldeza_sce_approvals_shared_model_TransactionType_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// The first argument arrives as an object handle for a TransactionType, not an int, and is
		/// converted to its managed peer.
		/// </summary>
		static IntPtr n_GetCreditLimitApprovalList_Lcom_caldeza_sce_approvals_shared_model_TransactionType_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_status, IntPtr native_p1)
		{
			global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.ICreditLimitApprovalRepository __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.ICreditLimitApprovalRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionType? status = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionType> (native_status, JniHandleOwnership.DoNotTransfer)!;
			global::Kotlin.Coroutines.IContinuation? p1 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetCreditLimitApprovalList (status, p1));
		}
#pragma warning restore 0169

		IntPtr id_getCreditLimitApprovalList_Lcom_caldeza_sce_approvals_shared_model_TransactionType_Lkotlin_coroutines_Continuation_;
		/// <summary>
		/// The only wrapped method whose first parameter is an object. `status` is passed as a
		/// reference in slot 0, per the signature.
		/// </summary>
		public unsafe global::Java.Lang.Object? GetCreditLimitApprovalList (global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionType? status, global::Kotlin.Coroutines.IContinuation? p1)
		{
			if (id_getCreditLimitApprovalList_Lcom_caldeza_sce_approvals_shared_model_TransactionType_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_getCreditLimitApprovalList_Lcom_caldeza_sce_approvals_shared_model_TransactionType_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "getCreditLimitApprovalList", "(Lcom/caldeza/sce/approvals/shared/model/TransactionType;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (status);
			__args [1] = new JValue (p1);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getCreditLimitApprovalList_Lcom_caldeza_sce_approvals_shared_model_TransactionType_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Peer member data keyed by the interface's JNI name and shared by all instances.
		/// java_class_ref reads the interface class from it for Validate.
		/// </summary>
		private static readonly JniPeerMembers _members =  new XAPeerMembers ("com/caldeza/sce/approvals/shared/interfaces/CreditLimitApprovalRepository", typeof (ICreditLimitApprovalRepositoryInvoker));

		/// <summary>
		/// Resolves to the interface's Java class, unlike class_ref, which is the concrete runtime
		/// class of one object.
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
			// Gives the base class this object's runtime class for its own member lookups.
			get { return this.class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports this invoker type as the managed peer type recorded in _members.
			get { return _members.ManagedPeerType; }
		}

	}
}
