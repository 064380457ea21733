using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Approvals.Shared.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/interface[@name='ApprovalsRepository']"
	[Register ("com/caldeza/sce/approvals/shared/interfaces/ApprovalsRepository", "", "Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalsRepositoryInvoker")]
	public partial interface IApprovalsRepository : IJavaObject, IDisposable, IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/interface[@name='ApprovalsRepository']/method[@name='getApprovalListsToDoCount' and count(parameter)=1 and parameter[1][@type='kotlin.coroutines.Continuation&lt;? super com.caldeza.sce.approvals.shared.model.ApprovalsTodoCount&gt;']]"
		[Register ("getApprovalListsToDoCount", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetApprovalListsToDoCount_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalsRepositoryInvoker, AndroidNativeBindingLibrary")]
		Java.Lang.Object GetApprovalListsToDoCount (global::Kotlin.Coroutines.IContinuation p0);
	}
}
