using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Approvals.Shared.Interfaces {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/interface[@name='ExpenseApprovalService']"
	[Register ("com/caldeza/sce/approvals/shared/interfaces/ExpenseApprovalService")]
	public partial interface IExpenseApprovalService : IJavaObject, IJavaPeerable {
	}
}
