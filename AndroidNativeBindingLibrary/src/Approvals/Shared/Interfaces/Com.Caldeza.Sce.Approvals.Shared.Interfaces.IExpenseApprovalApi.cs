/*
 * Binds a Java interface of seven Kotlin suspend functions for expense approvals: approving all or
 * one rule, declining or resetting a rule, and reading the list, the rules and the details.
 * Transactions are identified by a string reference, while rule operations take a bound request
 * model. Each method takes a continuation last and returns a Java object that is either the result
 * or the suspended marker. Java calls into managed implementations go through the handler named
 * before the colon in each Register attribute, looked up on the Invoker in this assembly.
 */
namespace Com.Caldeza.Sce.Approvals.Shared.Interfaces
{
	[global::Android.Runtime.Register ("com/caldeza/sce/approvals/shared/interfaces/ExpenseApprovalApi", "", "Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalApiInvoker")]
	public interface IExpenseApprovalApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// The string transactionRef is marshalled to a java.lang.String, and the interface places
		/// no constraint on its format.
		/// </summary>
		[global::Android.Runtime.Register ("approveAll", "(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetApproveAll_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalApiInvoker, AndroidNativeBindingLibrary")]
		global::Java.Lang.Object ApproveAll (string transactionRef, global::Kotlin.Coroutines.IContinuation p1);

		[global::Android.Runtime.Register ("approveRule", "(Lcom/caldeza/sce/approvals/shared/model/ApproveTransactionApprovalRuleRequest;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetApproveRule_Lcom_caldeza_sce_approvals_shared_model_ApproveTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalApiInvoker, AndroidNativeBindingLibrary")]
		global::Java.Lang.Object ApproveRule (global::Com.Caldeza.Sce.Approvals.Shared.Model.ApproveTransactionApprovalRuleRequest ruleRequest, global::Kotlin.Coroutines.IContinuation p1);

		[global::Android.Runtime.Register ("declineApprovalRule", "(Lcom/caldeza/sce/approvals/shared/model/DeclineTransactionApprovalRuleRequest;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetDeclineApprovalRule_Lcom_caldeza_sce_approvals_shared_model_DeclineTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalApiInvoker, AndroidNativeBindingLibrary")]
		global::Java.Lang.Object DeclineApprovalRule (global::Com.Caldeza.Sce.Approvals.Shared.Model.DeclineTransactionApprovalRuleRequest declineRuleRequest, global::Kotlin.Coroutines.IContinuation p1);

		/// <summary>
		/// The first two int parameters are primitives, but the third is a boxed java.lang.Integer
		/// and may be null, which passes through as a Java null. For example, calling with (1, 0,
		/// null, continuation) leaves the third value unset, and the Kotlin side decides what that
		/// means.
		/// </summary>
		[global::Android.Runtime.Register ("getApprovalList", "(IILjava/lang/Integer;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetApprovalList_IILjava_lang_Integer_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalApiInvoker, AndroidNativeBindingLibrary")]
		global::Java.Lang.Object GetApprovalList (int transactionType, int startIndex, global::Java.Lang.Integer? p2, global::Kotlin.Coroutines.IContinuation p3);

		[global::Android.Runtime.Register ("getApprovalRules", "(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetApprovalRules_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalApiInvoker, AndroidNativeBindingLibrary")]
		global::Java.Lang.Object GetApprovalRules (string transactionRef, global::Kotlin.Coroutines.IContinuation p1);

		[global::Android.Runtime.Register ("getDetails", "(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetDetails_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalApiInvoker, AndroidNativeBindingLibrary")]
		global::Java.Lang.Object GetDetails (string transactionRef, global::Kotlin.Coroutines.IContinuation p1);

		/// <summary>
		/// Reset takes its own request model, separate from the approve and decline models, as the
		/// JNI signature shows.
		/// </summary>
		[global::Android.Runtime.Register ("resetRule", "(Lcom/caldeza/sce/approvals/shared/model/ResetTransactionApprovalRuleRequest;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetResetRule_Lcom_caldeza_sce_approvals_shared_model_ResetTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalApiInvoker, AndroidNativeBindingLibrary")]
		global::Java.Lang.Object ResetRule (global::Com.Caldeza.Sce.Approvals.Shared.Model.ResetTransactionApprovalRuleRequest ruleRequest, global::Kotlin.Coroutines.IContinuation p1);

	}
}
