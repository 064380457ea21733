using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using static Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalDetailCallback;

namespace Com.Caldeza.Sce.Approvals.Shared.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/interface[@name='ApprovalDetailCallback']"
	[Register ("com/caldeza/sce/approvals/shared/interfaces/ApprovalDetailCallback", "", "Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalDetailCallbackInvoker")]
	public partial interface IApprovalDetailCallback : IJavaObject, IDisposable, IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/interface[@name='ApprovalDetailCallback']/method[@name='launchInAppReview' and count(parameter)=0]"
		[Register ("launchInAppReview", "()V", "GetLaunchInAppReviewHandler:Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalDetailCallbackInvoker, AndroidNativeBindingLibrary")]
		void LaunchInAppReview ();
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/interface[@name='ApprovalDetailCallback']/method[@name='manageTransactionStatusChange' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("manageTransactionStatusChange", "(Ljava/lang/String;Z)V", "GetManageTransactionStatusChange_Ljava_lang_String_ZHandler:Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalDetailCallbackInvoker, AndroidNativeBindingLibrary")]
		void ManageTransactionStatusChange (string? message, bool shouldTriggerPagePop);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/interface[@name='ApprovalDetailCallback']/method[@name='onAttachmentClick' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;java.lang.Integer&gt;'] and parameter[2][@type='int']]"
		[Register ("onAttachmentClick", "(Ljava/util/List;I)V", "GetOnAttachmentClick_Ljava_util_List_IHandler:Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalDetailCallbackInvoker, AndroidNativeBindingLibrary")]
		void OnAttachmentClick (IList<Java.Lang.Integer>? images, int selectedImageIndex);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/interface[@name='ApprovalDetailCallback']/method[@name='onTransactionDeclined' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("onTransactionDeclined", "(Ljava/lang/String;II)V", "GetOnTransactionDeclined_Ljava_lang_String_IIHandler:Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalDetailCallbackInvoker, AndroidNativeBindingLibrary")]
		void OnTransactionDeclined (string? transactionRef, int workflowRule, int approvalId);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/interface[@name='ApprovalDetailCallback']/method[@name='onViewSpendWizardClick' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.caldeza.sce.approvals.shared.model.LinkedSpendWizard'] and parameter[4][@type='java.lang.Runnable']]"
		[Register ("onViewSpendWizardClick", "(Ljava/lang/String;Ljava/lang/String;Lcom/caldeza/sce/approvals/shared/model/LinkedSpendWizard;Ljava/lang/Runnable;)V", "GetOnViewSpendWizardClick_Ljava_lang_String_Ljava_lang_String_Lcom_caldeza_sce_approvals_shared_model_LinkedSpendWizard_Ljava_lang_Runnable_Handler:Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalDetailCallbackInvoker, AndroidNativeBindingLibrary")]
		void OnViewSpendWizardClick (string transactionRef, string accountNum, Com.Caldeza.Sce.Approvals.Shared.Model.LinkedSpendWizard spendWizard, Java.Lang.IRunnable onFinishedLoading);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/interface[@name='ApprovalDetailCallback']/method[@name='viewCommentsPage' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Integer'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.Integer'] and parameter[6][@type='boolean']]"
		[Register ("viewCommentsPage", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/Integer;Z)V", "GetViewCommentsPage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_Integer_ZHandler:Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalDetailCallbackInvoker, AndroidNativeBindingLibrary")]
		void ViewCommentsPage (string title, string messages, Java.Lang.Integer p2, string transactionRef, Java.Lang.Integer p4, bool readOnly);
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/interface[@name='ApprovalDetailCallback$DefaultImpls']"
		[global::Android.Runtime.Register ("com/caldeza/sce/approvals/shared/interfaces/ApprovalDetailCallback$DefaultImpls", DoNotGenerateAcw=true)]
		public sealed partial class DefaultImpls : Java.Lang.Object {
			/// <summary>
			/// Handle of the Java class named in _members. It gives callers the class reference
			/// itself, never an instance, and stays valid for as long as the member table holds it.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Instance calls on this peer look up Java methods through this table. It must name
			/// the same Java class as the Register attribute on the class, or lookups resolve
			/// against the wrong type.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private member", Justification = "Field is used via the [Register] attribute.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java.Lang.Object compares the runtime type with ThresholdType to choose how a call
			/// is dispatched, using the class handle given here. Both read from _members, so the
			/// Java class and the managed type always stay paired.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private member", Justification = "Field is used via the [Register] attribute.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private member", Justification = "Field is used via the [Register] attribute.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Only the binding runtime wraps an existing Java reference here. The transfer value
			/// decides whether this peer takes over the JNI handle or leaves it with the caller.
			/// The wrong ownership either leaks the reference or releases one that is still in use.
			/// </summary>
			internal DefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Kotlin puts interface default-method bodies in a nested DefaultImpls class, so the
			/// JNI name keeps the '$' separator. A name that does not match the Java class only
			/// fails at runtime, when the class is first looked up.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/approvals/shared/interfaces/ApprovalDetailCallback$DefaultImpls", typeof (DefaultImpls));
		}
	}
}
