/*
 * Declares the managed form of a Java repository interface whose seven operations each take a
 * trailing Kotlin continuation and return a plain Java object. Each Register attribute ties a
 * managed method to its Java name and JNI signature and names a connector handler on an invoker
 * type, which the runtime resolves by name. Unlike the API interface, some operations here take
 * separate primitive fields instead of request objects.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Approvals.Shared.Interfaces {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/interface[@name='ExpenseApprovalRepository']"
	[Register ("com/caldeza/sce/approvals/shared/interfaces/ExpenseApprovalRepository", "", "Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalRepositoryInvoker")]
	public partial interface IExpenseApprovalRepository : IJavaObject, IJavaPeerable {

		/// <summary>
		/// The connector string reads as handler method name, colon, invoker type, comma, assembly
		/// name.
		/// </summary>
		[Register ("approveAll", "(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetApproveAll_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalRepositoryInvoker, AndroidNativeBindingLibrary")]
		global::Java.Lang.Object ApproveAll (string transactionRef, global::Kotlin.Coroutines.IContinuation p1);

		/// <summary>
		/// The signature decodes as String, int, String, Continuation returning Object, so
		/// approvalId is a JNI int and workflowRule a string; the managed parameter order must stay
		/// in line with it.
		/// </summary>
		[Register ("approveRule", "(Ljava/lang/String;ILjava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetApproveRule_Ljava_lang_String_ILjava_lang_String_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalRepositoryInvoker, AndroidNativeBindingLibrary")]
		global::Java.Lang.Object ApproveRule (string transactionRef, int approvalId, string workflowRule, global::Kotlin.Coroutines.IContinuation p3);

		[Register ("declineApprovalRule", "(Lcom/caldeza/sce/approvals/shared/model/DeclineTransactionApprovalRuleRequest;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetDeclineApprovalRule_Lcom_caldeza_sce_approvals_shared_model_DeclineTransactionApprovalRuleRequest_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalRepositoryInvoker, AndroidNativeBindingLibrary")]
		global::Java.Lang.Object DeclineApprovalRule (global::Com.Caldeza.Sce.Approvals.Shared.Model.DeclineTransactionApprovalRuleRequest declineRuleRequest, global::Kotlin.Coroutines.IContinuation p1);

		/// <summary>
		/// The Java name getApprovalDetails must match the Java method exactly for the JNI lookup
		/// to succeed; it differs from the getDetails name used by the API interface.
		/// </summary>
		[Register ("getApprovalDetails", "(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetApprovalDetails_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalRepositoryInvoker, AndroidNativeBindingLibrary")]
		global::Java.Lang.Object GetApprovalDetails (string transactionRef, global::Kotlin.Coroutines.IContinuation p1);

		/// <summary>
		/// Here the transaction type is a TransactionType object rather than an int, and the boxed
		/// Integer p2 is not marked nullable.
		/// </summary>
		[Register ("getApprovalList", "(Lcom/caldeza/sce/approvals/shared/model/TransactionType;ILjava/lang/Integer;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetApprovalList_Lcom_caldeza_sce_approvals_shared_model_TransactionType_ILjava_lang_Integer_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalRepositoryInvoker, AndroidNativeBindingLibrary")]
		global::Java.Lang.Object GetApprovalList (global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionType transactionType, int startIndex, global::Java.Lang.Integer p2, global::Kotlin.Coroutines.IContinuation p3);

		[Register ("getApprovalRules", "(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetApprovalRules_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalRepositoryInvoker, AndroidNativeBindingLibrary")]
		global::Java.Lang.Object GetApprovalRules (string transactionRef, global::Kotlin.Coroutines.IContinuation p1);

		[Register ("resetRule", "(Ljava/lang/String;IILkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetResetRule_Ljava_lang_String_IILkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalRepositoryInvoker, AndroidNativeBindingLibrary")]
		global::Java.Lang.Object ResetRule (string transactionRef, int approvalId, int workflowRule, global::Kotlin.Coroutines.IContinuation p3);
	}
}
