/*
 * Binds a Java interface of four Kotlin suspend functions for credit limit approvals: approving,
 * declining, fetching details and listing by transaction type. Each method takes an int request id
 * or a model object, followed by a continuation. It returns a Java object that is either the
 * finished result or the coroutine's suspended marker. When the call suspends, the result arrives
 * later through the continuation. Calls reach the Java object through the Invoker named in the
 * type's Register attribute.
 */
namespace Com.Caldeza.Sce.Approvals.Shared.Interfaces
{
	/// <summary>
	/// The Register strings tie this interface to its Java name and its Invoker. Renaming either
	/// side without updating these strings breaks the runtime lookup.
	/// </summary>
	[global::Android.Runtime.Register ("com/caldeza/sce/approvals/shared/interfaces/CreditLimitApprovalApi", "", "Com.Caldeza.Sce.Approvals.Shared.Interfaces.ICreditLimitApprovalApiInvoker")]
	public interface ICreditLimitApprovalApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		[global::Android.Runtime.Register ("approveCreditLimitApprovalRequest", "(ILkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetApproveCreditLimitApprovalRequest_ILkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Approvals.Shared.Interfaces.ICreditLimitApprovalApiInvoker, AndroidNativeBindingLibrary")]
		global::Java.Lang.Object ApproveCreditLimitApprovalRequest (int requestId, global::Kotlin.Coroutines.IContinuation p1);

		/// <summary>
		/// The JNI signature lists the int, the decline model and the continuation in that order,
		/// so the managed parameters must keep the same order.
		/// </summary>
		[global::Android.Runtime.Register ("declineCreditLimitApprovalRequest", "(ILcom/caldeza/sce/approvals/shared/model/ChcmDeclineRequest;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetDeclineCreditLimitApprovalRequest_ILcom_caldeza_sce_approvals_shared_model_ChcmDeclineRequest_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Approvals.Shared.Interfaces.ICreditLimitApprovalApiInvoker, AndroidNativeBindingLibrary")]
		global::Java.Lang.Object DeclineCreditLimitApprovalRequest (int requestId, global::Com.Caldeza.Sce.Approvals.Shared.Model.ChcmDeclineRequest chcmDeclineRequest, global::Kotlin.Coroutines.IContinuation p2);

		[global::Android.Runtime.Register ("getCreditLimitApprovalDetails", "(ILkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetCreditLimitApprovalDetails_ILkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Approvals.Shared.Interfaces.ICreditLimitApprovalApiInvoker, AndroidNativeBindingLibrary")]
		global::Java.Lang.Object GetCreditLimitApprovalDetails (int requestId, global::Kotlin.Coroutines.IContinuation p1);

		[global::Android.Runtime.Register ("getCreditLimitApprovalList", "(Lcom/caldeza/sce/approvals/shared/model/TransactionType;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetCreditLimitApprovalList_Lcom_caldeza_sce_approvals_shared_model_TransactionType_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Approvals.Shared.Interfaces.ICreditLimitApprovalApiInvoker, AndroidNativeBindingLibrary")]
		global::Java.Lang.Object GetCreditLimitApprovalList (global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionType status, global::Kotlin.Coroutines.IContinuation p1);

	}
}
