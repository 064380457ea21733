/*
 * Wraps a Java expense-approval detail view model, an AndroidX ViewModel, so C# can drive it
 * through JNI. Construction hands five service objects to the Java constructor. Initialize then
 * passes an initial detail string and a callback. The action methods (ApproveRule,
 * DeclineApprovalRule, LoadScreen, the two refresh methods and ResetSnackBar) each forward one
 * nonvirtual call to the Java method with the matching signature. String arguments become Java
 * strings that are deleted again in finally blocks, and object arguments are kept alive until the
 * call returns. The read-only properties ask Java for their value on every access.
 */
using System;
using System.Text;
using Android.Runtime;
using AndroidX.Lifecycle;
using Com.Caldeza.Sce.Approvals.Expenseapprovaldetail.Viewmodel;
using Com.Caldeza.Sce.Approvals.Shared.Interfaces;
using Com.Caldeza.Sce.Common.Interfaces;
using Java.Interop;

#nullable enable

namespace Com.Caldeza.Sce.Approvals.Expenseapprovaldetail.Viewmodel {
	[global::Android.Runtime.Register ("com/caldeza/sce/approvals/expenseapprovaldetail/viewmodel/ExpenseApprovalDetailViewModel", DoNotGenerateAcw=true)]
	public sealed partial class ExpenseApprovalDetailViewModel : global::AndroidX.Lifecycle.ViewModel {
		/// <summary>
		/// JNI class handle for the Java class, taken from the shared peer table.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps a Java view model that already exists, taking over or copying the reference
		/// according to transfer.
		/// </summary>
		internal ExpenseApprovalDetailViewModel (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base class this type's own peer table, so inherited calls resolve against
			// this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// Same class handle as class_ref; the base class uses it to decide how to dispatch.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type paired with the Java class in _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The JNI class name must match the Java class exactly; every method call below is looked
		/// up through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/approvals/expenseapprovaldetail/viewmodel/ExpenseApprovalDetailViewModel", typeof (ExpenseApprovalDetailViewModel));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caldeza.sce.approvals.expenseapprovaldetail.viewmodel']/class[@name='ExpenseApprovalDetailViewModel']/constructor[@name='ExpenseApprovalDetailViewModel' and count(parameter)=5 and parameter[1][@type='com.caldeza.sce.approvals.shared.interfaces.ExpenseApprovalService'] and parameter[2][@type='com.caldeza.sce.common.interfaces.LogService'] and parameter[3][@type='com.caldeza.sce.common.interfaces.TranslationService'] and parameter[4][@type='com.caldeza.sce.common.interfaces.AppSettingsService'] and parameter[5][@type='com.caldeza.sce.common.interfaces.QueuedJobPollingService']]"
		[Register (".ctor", "(Lcom/caldeza/sce/approvals/shared/interfaces/ExpenseApprovalService;Lcom/caldeza/sce/common/interfaces/LogService;Lcom/caldeza/sce/common/interfaces/TranslationService;Lcom/caldeza/sce/common/interfaces/AppSettingsService;Lcom/caldeza/sce/common/interfaces/QueuedJobPollingService;)V", "")]
		public unsafe ExpenseApprovalDetailViewModel (global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.IExpenseApprovalService? service, global::Com.Caldeza.Sce.Common.Interfaces.ILogService? logService, global::Com.Caldeza.Sce.Common.Interfaces.ITranslationService? translationService, global::Com.Caldeza.Sce.Common.Interfaces.IAppSettingsService? appSettingsService, global::Com.Caldeza.Sce.Common.Interfaces.IQueuedJobPollingService? pollingService) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java instance is already attached, so the wrapper is never
			// bound to a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// Each non-null service must be a Java.Lang.Object subclass, or this cast throws
				// InvalidCastException before any Java object is created. A null service becomes a
				// null Java reference.
				__args [0] = new JniArgumentValue ((service == null) ? IntPtr.Zero : ((global::Java.Lang.Object) service).Handle);
				__args [1] = new JniArgumentValue ((logService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) logService).Handle);
				__args [2] = new JniArgumentValue ((translationService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) translationService).Handle);
				__args [3] = new JniArgumentValue ((appSettingsService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appSettingsService).Handle);
				__args [4] = new JniArgumentValue ((pollingService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pollingService).Handle);
				// The argument slots must follow the order of the five interfaces in this
				// signature string. SetHandle comes between the start and finish calls so the
				// wrapper owns the object before creation completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/caldeza/sce/approvals/shared/interfaces/ExpenseApprovalService;Lcom/caldeza/sce/common/interfaces/LogService;Lcom/caldeza/sce/common/interfaces/TranslationService;Lcom/caldeza/sce/common/interfaces/AppSettingsService;Lcom/caldeza/sce/common/interfaces/QueuedJobPollingService;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/caldeza/sce/approvals/shared/interfaces/ExpenseApprovalService;Lcom/caldeza/sce/common/interfaces/LogService;Lcom/caldeza/sce/common/interfaces/TranslationService;Lcom/caldeza/sce/common/interfaces/AppSettingsService;Lcom/caldeza/sce/common/interfaces/QueuedJobPollingService;)V", this, __args);
			} finally {
				// Keeps the five service wrappers alive until the Java constructor has finished
				// using their handles.
				global::System.GC.KeepAlive (service);
				global::System.GC.KeepAlive (logService);
				global::System.GC.KeepAlive (translationService);
				global::System.GC.KeepAlive (appSettingsService);
				global::System.GC.KeepAlive (pollingService);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.expenseapprovaldetail.viewmodel']/class[@name='ExpenseApprovalDetailViewModel']/method[@name='getAccountNum' and count(parameter)=0]"
		public unsafe string? AccountNum {
			[Register ("getAccountNum", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getAccountNum.()Ljava/lang/String;";
				// GetString turns the returned Java string into a .NET string and takes over the
				// local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.expenseapprovaldetail.viewmodel']/class[@name='ExpenseApprovalDetailViewModel']/method[@name='getCallback' and count(parameter)=0]"
		public unsafe global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalDetailCallback? Callback {
			[Register ("getCallback", "()Lcom/caldeza/sce/approvals/shared/interfaces/ApprovalDetailCallback;", "")]
			get {
				const string __id = "getCallback.()Lcom/caldeza/sce/approvals/shared/interfaces/ApprovalDetailCallback;";
				// Wraps whatever callback object the Java getter returns; the only way to pass one
				// in from here is Initialize.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalDetailCallback> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.expenseapprovaldetail.viewmodel']/class[@name='ExpenseApprovalDetailViewModel']/method[@name='getTransactionRef' and count(parameter)=0]"
		public unsafe string? TransactionRef {
			[Register ("getTransactionRef", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTransactionRef.()Ljava/lang/String;";
				// Converted the same way as AccountNum.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.expenseapprovaldetail.viewmodel']/class[@name='ExpenseApprovalDetailViewModel']/method[@name='approveRule' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("approveRule", "(Ljava/lang/String;ILjava/lang/String;)V", "")]
		public unsafe void ApproveRule (string? transactionRef, int approvalId, string? workflowRule)
		{
			// Each NewString call creates a local Java string reference that this method owns and
			// deletes in the finally block.
			var native_transactionRef = JNIEnv.NewString (transactionRef);
			var native_workflowRule = JNIEnv.NewString (workflowRule);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_transactionRef);
				// The int goes straight into its slot; only the two strings need conversion.
				__args [1] = new JniArgumentValue (approvalId);
				__args [2] = new JniArgumentValue (native_workflowRule);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("approveRule.(Ljava/lang/String;ILjava/lang/String;)V", this, __args);
			} finally {
				// Both string references are deleted even if the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_transactionRef);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_workflowRule);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.expenseapprovaldetail.viewmodel']/class[@name='ExpenseApprovalDetailViewModel']/method[@name='declineApprovalRule' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("declineApprovalRule", "(Ljava/lang/String;ILjava/lang/String;)V", "")]
		public unsafe void DeclineApprovalRule (string? workflowRule, int approvalId, string? comments)
		{
			// The first and third parameters are swapped compared with ApproveRule: here the
			// workflow rule comes first and the comments last. Both methods have the same JNI
			// signature, so passing strings in the wrong order still succeeds and sends the wrong
			// text.
			var native_workflowRule = JNIEnv.NewString (workflowRule);
			var native_comments = JNIEnv.NewString (comments);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_workflowRule);
				__args [1] = new JniArgumentValue (approvalId);
				__args [2] = new JniArgumentValue (native_comments);
				// Runs the Java decline method nonvirtually, with the slot order set above.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("declineApprovalRule.(Ljava/lang/String;ILjava/lang/String;)V", this, __args);
			} finally {
				// Releases both string references whatever the outcome of the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_workflowRule);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_comments);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.expenseapprovaldetail.viewmodel']/class[@name='ExpenseApprovalDetailViewModel']/method[@name='initialize' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.caldeza.sce.approvals.shared.interfaces.ApprovalDetailCallback']]"
		[Register ("initialize", "(Ljava/lang/String;Lcom/caldeza/sce/approvals/shared/interfaces/ApprovalDetailCallback;)V", "")]
		public unsafe void Initialize (string? initialDetailData, global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalDetailCallback? callback)
		{
			// Converts the initial detail text to a local Java string reference owned by this
			// method.
			var native_initialDetailData = JNIEnv.NewString (initialDetailData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_initialDetailData);
				// A null callback becomes a null Java reference; otherwise the cast needs a
				// Java.Lang.Object subclass.
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("initialize.(Ljava/lang/String;Lcom/caldeza/sce/approvals/shared/interfaces/ApprovalDetailCallback;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_initialDetailData);
				// Only the string needs deleting; the callback is kept alive until the Java call
				// has finished with its handle.
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.expenseapprovaldetail.viewmodel']/class[@name='ExpenseApprovalDetailViewModel']/method[@name='loadScreen' and count(parameter)=0]"
		[Register ("loadScreen", "()V", "")]
		public unsafe void LoadScreen ()
		{
			const string __id = "loadScreen.()V";
			// A null argument pointer matches the empty parameter list in "()V".
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.expenseapprovaldetail.viewmodel']/class[@name='ExpenseApprovalDetailViewModel']/method[@name='refreshDetailDataOnDecline' and count(parameter)=0]"
		[Register ("refreshDetailDataOnDecline", "()V", "")]
		public unsafe void RefreshDetailDataOnDecline ()
		{
			const string __id = "refreshDetailDataOnDecline.()V";
			// Same no-argument nonvirtual call pattern as LoadScreen.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.expenseapprovaldetail.viewmodel']/class[@name='ExpenseApprovalDetailViewModel']/method[@name='refreshDetailDataOnQuery' and count(parameter)=0]"
		[Register ("refreshDetailDataOnQuery", "()V", "")]
		public unsafe void RefreshDetailDataOnQuery ()
		{
			const string __id = "refreshDetailDataOnQuery.()V";
			// Same pattern as RefreshDetailDataOnDecline, aimed at the Java query-refresh method.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.expenseapprovaldetail.viewmodel']/class[@name='ExpenseApprovalDetailViewModel']/method[@name='resetSnackBar' and count(parameter)=0]"
		[Register ("resetSnackBar", "()V", "")]
		public unsafe void ResetSnackBar ()
		{
			const string __id = "resetSnackBar.()V";
			// Same no-argument pattern; nothing is marshalled or released.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}
	}
}
