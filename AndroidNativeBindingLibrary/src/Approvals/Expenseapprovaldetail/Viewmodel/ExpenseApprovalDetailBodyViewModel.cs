/*
 * Wraps a Java view-model object so C# can use it through JNI. The object holds one transaction's
 * approval details, four lists (linked images, coding lines grouped by spend wizard, policy alerts
 * and communication history) and a rule-card list view model. Every member goes through the one
 * static _members table, which resolves the Java class and looks up methods by name-plus-signature
 * strings. The six-argument constructor and Copy turn managed arguments into JNI references, call
 * into Java, then delete the temporary list references and keep the managed arguments alive until
 * the call returns. Getters and the ComponentN methods wrap each returned local reference in a
 * managed object that takes it over.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Caldeza.Sce.Approvals.Shared.Model;
using Com.Caldeza.Sce.Approvals.Shared.Viewmodel;
using Java.Interop;

#nullable enable

namespace Com.Caldeza.Sce.Approvals.Expenseapprovaldetail.Viewmodel {
	[Register ("com/caldeza/sce/approvals/expenseapprovaldetail/viewmodel/ExpenseApprovalDetailBodyViewModel", DoNotGenerateAcw=true)]
	public sealed partial class ExpenseApprovalDetailBodyViewModel : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for the Java class, read from the shared peer table rather than looked
		/// up again on each access.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Used to wrap a Java object that already exists. The transfer value tells the base class
		/// whether to take over the given reference or to make its own.
		/// </summary>
		internal ExpenseApprovalDetailBodyViewModel (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base class this type's own peer table, so inherited members look up
			// methods on this Java class and not on java.lang.Object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// Same class handle as class_ref; the base class compares it with the runtime class
			// when it decides how to dispatch calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type paired with the Java class in _members; together with ThresholdClass it
			// marks where this binding sits in the hierarchy.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The string is the JNI class name, with slashes in place of dots. It must match the Java
		/// class exactly or every method lookup through this table fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/approvals/expenseapprovaldetail/viewmodel/ExpenseApprovalDetailBodyViewModel", typeof (ExpenseApprovalDetailBodyViewModel));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caldeza.sce.approvals.expenseapprovaldetail.viewmodel']/class[@name='ExpenseApprovalDetailBodyViewModel']/constructor[@name='ExpenseApprovalDetailBodyViewModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ExpenseApprovalDetailBodyViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is nonzero here only when a Java instance is already attached to this
			// wrapper, and creating a second one would leave the wrapper bound to the wrong
			// object.
			if (Handle != IntPtr.Zero)
				return;

			// "()V" selects the Java no-argument constructor; a null argument pointer matches its
			// empty parameter list.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef lets the wrapper take over the returned local reference. This has
			// to happen between the start and finish calls so the wrapper owns the object before
			// creation completes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caldeza.sce.approvals.expenseapprovaldetail.viewmodel']/class[@name='ExpenseApprovalDetailBodyViewModel']/constructor[@name='ExpenseApprovalDetailBodyViewModel' and count(parameter)=6]"
		[Register (".ctor", "(Lcom/caldeza/sce/approvals/shared/model/TransactionApprovalDetails;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Lcom/caldeza/sce/approvals/shared/viewmodel/ApprovalRuleCardListViewModel;)V", "")]
		public unsafe ExpenseApprovalDetailBodyViewModel (global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionApprovalDetails? details, global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinkedImage>? linkedImage, global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinesGroupedBySpendWizard>? codingLines, global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalPolicyAlert>? policyAlerts, global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.CommunicationHistory>? communicationHistory, global::Com.Caldeza.Sce.Approvals.Shared.Viewmodel.ApprovalRuleCardListViewModel? approvalRuleCardListViewModel) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the no-argument constructor: skip creation when a Java object is
			// already attached.
			if (Handle != IntPtr.Zero)
				return;

			// Each managed list is turned into a Java list and a local JNI reference to it. These
			// four references belong to this constructor and are deleted in the finally block.
			global::System.IntPtr native_linkedImage = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinkedImage>.ToLocalJniHandle (linkedImage);
			global::System.IntPtr native_codingLines = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinesGroupedBySpendWizard>.ToLocalJniHandle (codingLines);
			global::System.IntPtr native_policyAlerts = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalPolicyAlert>.ToLocalJniHandle (policyAlerts);
			global::System.IntPtr native_communicationHistory = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.CommunicationHistory>.ToLocalJniHandle (communicationHistory);

			try {
				// Six slots, one per Java constructor parameter, in the same order as the
				// signature string below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// A null details object becomes a null Java reference. Otherwise the cast to
				// Java.Lang.Object supplies its handle, which is only valid while the managed
				// wrapper is alive.
				__args [0] = new JniArgumentValue ((details == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) details).Handle);
				__args [1] = new JniArgumentValue (native_linkedImage);
				__args [2] = new JniArgumentValue (native_codingLines);
				__args [3] = new JniArgumentValue (native_policyAlerts);
				__args [4] = new JniArgumentValue (native_communicationHistory);
				__args [5] = new JniArgumentValue ((approvalRuleCardListViewModel == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) approvalRuleCardListViewModel).Handle);
				// The signature passes java.util.List four times, so the order of the list
				// arguments is what tells them apart. Swapping two lists would still match the
				// signature and would pass the wrong data.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/caldeza/sce/approvals/shared/model/TransactionApprovalDetails;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Lcom/caldeza/sce/approvals/shared/viewmodel/ApprovalRuleCardListViewModel;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/caldeza/sce/approvals/shared/model/TransactionApprovalDetails;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Lcom/caldeza/sce/approvals/shared/viewmodel/ApprovalRuleCardListViewModel;)V", this, __args);
			} finally {
				// Local references are a limited per-thread resource, so the four list references
				// are deleted even when creation throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_linkedImage);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_codingLines);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_policyAlerts);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_communicationHistory);
				// Keeps every managed argument reachable until here, so none of their Java handles
				// can be released by garbage collection while Java is still using them.
				global::System.GC.KeepAlive (details);
				global::System.GC.KeepAlive (linkedImage);
				global::System.GC.KeepAlive (codingLines);
				global::System.GC.KeepAlive (policyAlerts);
				global::System.GC.KeepAlive (communicationHistory);
				global::System.GC.KeepAlive (approvalRuleCardListViewModel);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.expenseapprovaldetail.viewmodel']/class[@name='ExpenseApprovalDetailBodyViewModel']/method[@name='getApprovalRuleCardListViewModel' and count(parameter)=0]"
		public unsafe global::Com.Caldeza.Sce.Approvals.Shared.Viewmodel.ApprovalRuleCardListViewModel? ApprovalRuleCardListViewModel {
			[Register ("getApprovalRuleCardListViewModel", "()Lcom/caldeza/sce/approvals/shared/viewmodel/ApprovalRuleCardListViewModel;", "")]
			get {
				const string __id = "getApprovalRuleCardListViewModel.()Lcom/caldeza/sce/approvals/shared/viewmodel/ApprovalRuleCardListViewModel;";
				// A nonvirtual call runs the Java getter of this exact class. GetObject takes over
				// the returned local reference and hands back a managed wrapper for it.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Viewmodel.ApprovalRuleCardListViewModel> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setApprovalRuleCardListViewModel", "(Lcom/caldeza/sce/approvals/shared/viewmodel/ApprovalRuleCardListViewModel;)V", "")]
			set {
				// The only property here with a setter. It passes the new value's handle to the
				// Java setter, or a null reference when value is null.
				const string __id = "setApprovalRuleCardListViewModel.(Lcom/caldeza/sce/approvals/shared/viewmodel/ApprovalRuleCardListViewModel;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value alive until the Java setter has returned, so its handle stays
					// valid for the whole call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.expenseapprovaldetail.viewmodel']/class[@name='ExpenseApprovalDetailBodyViewModel']/method[@name='getCodingLines' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinesGroupedBySpendWizard>? CodingLines {
			[Register ("getCodingLines", "()Ljava/util/List;", "")]
			get {
				const string __id = "getCodingLines.()Ljava/util/List;";
				// FromJniHandle wraps the returned java.util.List as a managed IList and takes
				// over the local reference, so the caller has nothing to release.
				return global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinesGroupedBySpendWizard>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.expenseapprovaldetail.viewmodel']/class[@name='ExpenseApprovalDetailBodyViewModel']/method[@name='getCommunicationHistory' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.CommunicationHistory>? CommunicationHistory {
			[Register ("getCommunicationHistory", "()Ljava/util/List;", "")]
			get {
				const string __id = "getCommunicationHistory.()Ljava/util/List;";
				// Same list wrapping as CodingLines, for the communication-history list.
				return global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.CommunicationHistory>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.expenseapprovaldetail.viewmodel']/class[@name='ExpenseApprovalDetailBodyViewModel']/method[@name='getDetails' and count(parameter)=0]"
		public unsafe global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionApprovalDetails? Details {
			[Register ("getDetails", "()Lcom/caldeza/sce/approvals/shared/model/TransactionApprovalDetails;", "")]
			get {
				const string __id = "getDetails.()Lcom/caldeza/sce/approvals/shared/model/TransactionApprovalDetails;";
				// Wraps the returned details object in the same way as the
				// ApprovalRuleCardListViewModel getter.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionApprovalDetails> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.expenseapprovaldetail.viewmodel']/class[@name='ExpenseApprovalDetailBodyViewModel']/method[@name='getLinkedImage' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinkedImage>? LinkedImage {
			[Register ("getLinkedImage", "()Ljava/util/List;", "")]
			get {
				const string __id = "getLinkedImage.()Ljava/util/List;";
				// Same list wrapping as CodingLines, for the linked-image list.
				return global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinkedImage>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.expenseapprovaldetail.viewmodel']/class[@name='ExpenseApprovalDetailBodyViewModel']/method[@name='getPolicyAlerts' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalPolicyAlert>? PolicyAlerts {
			[Register ("getPolicyAlerts", "()Ljava/util/List;", "")]
			get {
				const string __id = "getPolicyAlerts.()Ljava/util/List;";
				// Same list wrapping as CodingLines, for the policy-alert list.
				return global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalPolicyAlert>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.expenseapprovaldetail.viewmodel']/class[@name='ExpenseApprovalDetailBodyViewModel']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lcom/caldeza/sce/approvals/shared/model/TransactionApprovalDetails;", "")]
		public unsafe global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionApprovalDetails? Component1 ()
		{
			const string __id = "component1.()Lcom/caldeza/sce/approvals/shared/model/TransactionApprovalDetails;";
			// Returns the same type as the constructor's first parameter; component2 to component6
			// follow the remaining parameter types in order.
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionApprovalDetails> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.expenseapprovaldetail.viewmodel']/class[@name='ExpenseApprovalDetailBodyViewModel']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinkedImage>? Component2 ()
		{
			const string __id = "component2.()Ljava/util/List;";
			// Type of the constructor's second parameter, the linked-image list.
			return global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinkedImage>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.expenseapprovaldetail.viewmodel']/class[@name='ExpenseApprovalDetailBodyViewModel']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinesGroupedBySpendWizard>? Component3 ()
		{
			const string __id = "component3.()Ljava/util/List;";
			// Type of the third parameter, the coding-line list.
			return global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinesGroupedBySpendWizard>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.expenseapprovaldetail.viewmodel']/class[@name='ExpenseApprovalDetailBodyViewModel']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalPolicyAlert>? Component4 ()
		{
			const string __id = "component4.()Ljava/util/List;";
			// Type of the fourth parameter, the policy-alert list.
			return global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalPolicyAlert>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.expenseapprovaldetail.viewmodel']/class[@name='ExpenseApprovalDetailBodyViewModel']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.CommunicationHistory>? Component5 ()
		{
			const string __id = "component5.()Ljava/util/List;";
			// Type of the fifth parameter, the communication-history list.
			return global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.CommunicationHistory>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.expenseapprovaldetail.viewmodel']/class[@name='ExpenseApprovalDetailBodyViewModel']/method[@name='component6' and count(parameter)=0]"
		[Register ("component6", "()Lcom/caldeza/sce/approvals/shared/viewmodel/ApprovalRuleCardListViewModel;", "")]
		public unsafe global::Com.Caldeza.Sce.Approvals.Shared.Viewmodel.ApprovalRuleCardListViewModel? Component6 ()
		{
			const string __id = "component6.()Lcom/caldeza/sce/approvals/shared/viewmodel/ApprovalRuleCardListViewModel;";
			// Type of the sixth parameter, the rule-card list view model.
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Viewmodel.ApprovalRuleCardListViewModel> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.expenseapprovaldetail.viewmodel']/class[@name='ExpenseApprovalDetailBodyViewModel']/method[@name='copy' and count(parameter)=6 and parameter[1][@type='com.caldeza.sce.approvals.shared.model.TransactionApprovalDetails'] and parameter[2][@type='java.util.List&lt;com.caldeza.sce.approvals.shared.model.LinkedImage&gt;'] and parameter[3][@type='java.util.List&lt;com.caldeza.sce.approvals.shared.model.LinesGroupedBySpendWizard&gt;'] and parameter[4][@type='java.util.List&lt;com.caldeza.sce.approvals.shared.model.ApprovalPolicyAlert&gt;'] and parameter[5][@type='java.util.List&lt;com.caldeza.sce.approvals.shared.model.CommunicationHistory&gt;'] and parameter[6][@type='com.caldeza.sce.approvals.shared.viewmodel.ApprovalRuleCardListViewModel']]"
		[Register ("copy", "(Lcom/caldeza/sce/approvals/shared/model/TransactionApprovalDetails;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Lcom/caldeza/sce/approvals/shared/viewmodel/ApprovalRuleCardListViewModel;)Lcom/caldeza/sce/approvals/expenseapprovaldetail/viewmodel/ExpenseApprovalDetailBodyViewModel;", "")]
		public unsafe global::Com.Caldeza.Sce.Approvals.Expenseapprovaldetail.Viewmodel.ExpenseApprovalDetailBodyViewModel Copy (global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionApprovalDetails? details, global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinkedImage>? linkedImage, global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinesGroupedBySpendWizard>? codingLines, global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalPolicyAlert>? policyAlerts, global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.CommunicationHistory>? communicationHistory, global::Com.Caldeza.Sce.Approvals.Shared.Viewmodel.ApprovalRuleCardListViewModel? approvalRuleCardListViewModel)
		{
			// Copy marshals its arguments exactly like the six-argument constructor: four list
			// references that this method owns, plus two object handles. It then calls the Java
			// copy method on this instance.
			global::System.IntPtr native_linkedImage = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinkedImage>.ToLocalJniHandle (linkedImage);
			global::System.IntPtr native_codingLines = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinesGroupedBySpendWizard>.ToLocalJniHandle (codingLines);
			global::System.IntPtr native_policyAlerts = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalPolicyAlert>.ToLocalJniHandle (policyAlerts);
			global::System.IntPtr native_communicationHistory = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.CommunicationHistory>.ToLocalJniHandle (communicationHistory);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// As in the constructor, a null object becomes a null Java reference; the
				// positional order must follow the signature in __id.
				__args [0] = new JniArgumentValue ((details == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) details).Handle);
				__args [1] = new JniArgumentValue (native_linkedImage);
				__args [2] = new JniArgumentValue (native_codingLines);
				__args [3] = new JniArgumentValue (native_policyAlerts);
				__args [4] = new JniArgumentValue (native_communicationHistory);
				__args [5] = new JniArgumentValue ((approvalRuleCardListViewModel == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) approvalRuleCardListViewModel).Handle);
#pragma warning disable 0618
				var __id = "copy.(Lcom/caldeza/sce/approvals/shared/model/TransactionApprovalDetails;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Lcom/caldeza/sce/approvals/shared/viewmodel/ApprovalRuleCardListViewModel;)Lcom/caldeza/sce/approvals/expenseapprovaldetail/viewmodel/ExpenseApprovalDetailBodyViewModel;";
#pragma warning restore 0618
				// The result is declared non-null, and the trailing "!" only silences the nullable
				// warning; GetObject still takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Expenseapprovaldetail.Viewmodel.ExpenseApprovalDetailBodyViewModel> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs whether the Java call returns or throws, so the four list references never
				// outlive this method.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_linkedImage);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_codingLines);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_policyAlerts);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_communicationHistory);
				// Holds all six managed arguments until the Java copy has finished with their
				// handles.
				global::System.GC.KeepAlive (details);
				global::System.GC.KeepAlive (linkedImage);
				global::System.GC.KeepAlive (codingLines);
				global::System.GC.KeepAlive (policyAlerts);
				global::System.GC.KeepAlive (communicationHistory);
				global::System.GC.KeepAlive (approvalRuleCardListViewModel);
			}
		}
	}
}
