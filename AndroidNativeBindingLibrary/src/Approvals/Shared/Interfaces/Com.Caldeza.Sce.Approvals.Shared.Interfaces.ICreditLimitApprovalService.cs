/*
 * Binds a third Java interface with the same four credit limit approval suspend methods as
 * ICreditLimitApprovalApi and ICreditLimitApprovalRepository. The difference is that each Java
 * method name here carries a hyphenated suffix. Managed names stay unsuffixed, and the first
 * Register argument maps each call to the suffixed Java name. Results come back as a Java object
 * that is either the value or the suspended marker, and the continuation receives the value later.
 */
namespace Com.Caldeza.Sce.Approvals.Shared.Interfaces
{
	[global::Android.Runtime.Register ("com/caldeza/sce/approvals/shared/interfaces/CreditLimitApprovalService", "", "Com.Caldeza.Sce.Approvals.Shared.Interfaces.ICreditLimitApprovalServiceInvoker")]
	public interface ICreditLimitApprovalService : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// JNI resolves methods by exact name plus signature. Dropping or changing the suffix here
		/// makes the call fail to find the Java method, even though the signature matches.
		/// </summary>
		[global::Android.Runtime.Register ("approveCreditLimitApprovalRequest-gIAlu-s", "(ILkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetApproveCreditLimitApprovalRequest_ILkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Approvals.Shared.Interfaces.ICreditLimitApprovalServiceInvoker, AndroidNativeBindingLibrary")]
		global::Java.Lang.Object ApproveCreditLimitApprovalRequest (int requestId, global::Kotlin.Coroutines.IContinuation p1);

		[global::Android.Runtime.Register ("declineCreditLimitApprovalRequest-0E7RQCE", "(ILcom/caldeza/sce/approvals/shared/model/ChcmDeclineRequest;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetDeclineCreditLimitApprovalRequest_ILcom_caldeza_sce_approvals_shared_model_ChcmDeclineRequest_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Approvals.Shared.Interfaces.ICreditLimitApprovalServiceInvoker, AndroidNativeBindingLibrary")]
		global::Java.Lang.Object DeclineCreditLimitApprovalRequest (int requestId, global::Com.Caldeza.Sce.Approvals.Shared.Model.ChcmDeclineRequest chcmDeclineRequest, global::Kotlin.Coroutines.IContinuation p2);

		[global::Android.Runtime.Register ("getCreditLimitApprovalDetails-gIAlu-s", "(ILkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetCreditLimitApprovalDetails_ILkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Approvals.Shared.Interfaces.ICreditLimitApprovalServiceInvoker, AndroidNativeBindingLibrary")]
		global::Java.Lang.Object GetCreditLimitApprovalDetails (int requestId, global::Kotlin.Coroutines.IContinuation p1);

		/// <summary>
		/// The same suffix appears on several methods with different signatures, so only name and
		/// signature together identify each method.
		/// </summary>
		[global::Android.Runtime.Register ("getCreditLimitApprovalList-gIAlu-s", "(Lcom/caldeza/sce/approvals/shared/model/TransactionType;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetCreditLimitApprovalList_Lcom_caldeza_sce_approvals_shared_model_TransactionType_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Approvals.Shared.Interfaces.ICreditLimitApprovalServiceInvoker, AndroidNativeBindingLibrary")]
		global::Java.Lang.Object GetCreditLimitApprovalList (global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionType status, global::Kotlin.Coroutines.IContinuation p1);

	}
}
