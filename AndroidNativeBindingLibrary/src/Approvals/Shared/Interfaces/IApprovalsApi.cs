using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Approvals.Shared.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/interface[@name='ApprovalsApi']"
	[Register ("com/caldeza/sce/approvals/shared/interfaces/ApprovalsApi", "", "Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalsApiInvoker")]
	public partial interface IApprovalsApi : IJavaObject, IDisposable, IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/interface[@name='ApprovalsApi']/method[@name='getApprovalListsToDoCount' and count(parameter)=1 and parameter[1][@type='kotlin.coroutines.Continuation&lt;? super java.util.List&lt;com.caldeza.sce.approvals.shared.model.ApprovalToDoCount&gt;&gt;']]"
		[Register ("getApprovalListsToDoCount", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetApprovalListsToDoCount_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalsApiInvoker, AndroidNativeBindingLibrary")]
		Java.Lang.Object GetApprovalListsToDoCount (global::Kotlin.Coroutines.IContinuation p0);
	}
}
