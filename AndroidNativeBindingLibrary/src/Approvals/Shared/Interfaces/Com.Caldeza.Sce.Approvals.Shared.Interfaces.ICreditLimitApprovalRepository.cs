/*
 * Binds a second Java interface whose four credit limit approval methods have the same Java names,
 * JNI signatures and managed shapes as those of ICreditLimitApprovalApi. They are registered
 * against this interface's own Invoker. Each method is a Kotlin suspend function: the caller
 * supplies a continuation, and the returned Java object is either the result or the suspended
 * marker. When suspended, the real result is delivered through the continuation.
 */
namespace Com.Caldeza.Sce.Approvals.Shared.Interfaces
{
	[global::Android.Runtime.Register ("com/caldeza/sce/approvals/shared/interfaces/CreditLimitApprovalRepository", "", "Com.Caldeza.Sce.Approvals.Shared.Interfaces.ICreditLimitApprovalRepositoryInvoker")]
	public interface ICreditLimitApprovalRepository : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		[global::Android.Runtime.Register ("approveCreditLimitApprovalRequest", "(ILkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetApproveCreditLimitApprovalRequest_ILkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Approvals.Shared.Interfaces.ICreditLimitApprovalRepositoryInvoker, AndroidNativeBindingLibrary")]
		global::Java.Lang.Object ApproveCreditLimitApprovalRequest (int requestId, global::Kotlin.Coroutines.IContinuation p1);

		[global::Android.Runtime.Register ("declineCreditLimitApprovalRequest", "(ILcom/caldeza/sce/approvals/shared/model/ChcmDeclineRequest;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetDeclineCreditLimitApprovalRequest_ILcom_caldeza_sce_approvals_shared_model_ChcmDeclineRequest_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Approvals.Shared.Interfaces.ICreditLimitApprovalRepositoryInvoker, AndroidNativeBindingLibrary")]
		global::Java.Lang.Object DeclineCreditLimitApprovalRequest (int requestId, global::Com.Caldeza.Sce.Approvals.Shared.Model.ChcmDeclineRequest chcmDeclineRequest, global::Kotlin.Coroutines.IContinuation p2);

		[global::Android.Runtime.Register ("getCreditLimitApprovalDetails", "(ILkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetCreditLimitApprovalDetails_ILkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Approvals.Shared.Interfaces.ICreditLimitApprovalRepositoryInvoker, AndroidNativeBindingLibrary")]
		global::Java.Lang.Object GetCreditLimitApprovalDetails (int requestId, global::Kotlin.Coroutines.IContinuation p1);

		/// <summary>
		/// Status is passed as a Java reference to the bound TransactionType model, per the JNI
		/// descriptor. The continuation always comes last, as Kotlin's suspend convention requires.
		/// </summary>
		[global::Android.Runtime.Register ("getCreditLimitApprovalList", "(Lcom/caldeza/sce/approvals/shared/model/TransactionType;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetCreditLimitApprovalList_Lcom_caldeza_sce_approvals_shared_model_TransactionType_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Approvals.Shared.Interfaces.ICreditLimitApprovalRepositoryInvoker, AndroidNativeBindingLibrary")]
		global::Java.Lang.Object GetCreditLimitApprovalList (global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionType status, global::Kotlin.Coroutines.IContinuation p1);

	}
}
