/*
 * Bridges a Java callback interface in both directions between Java and managed code.
 * IApprovalDetailCallback declares six callbacks, and each Register attribute names a handler
 * getter on the invoker that the runtime uses when Java calls a managed implementation. Such a
 * call arrives in a static n_ method, which turns the JNI handles back into managed strings, lists
 * and peers and forwards them to the managed object. The invoker covers the other direction: it
 * wraps a Java object implementing the interface, and each of its methods caches the Java method
 * ID, converts strings to Java strings, packs a JValue array, calls the method and then deletes
 * the local references it made.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Approvals.Shared.Interfaces {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/interface[@name='ApprovalDetailCallback']"
	[Register ("com/caldeza/sce/approvals/shared/interfaces/ApprovalDetailCallback", "", "Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalDetailCallbackInvoker")]
	public partial interface IApprovalDetailCallback : IJavaObject, IJavaPeerable {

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
		void OnViewSpendWizardClick (string? transactionRef, string? accountNum, Com.Caldeza.Sce.Approvals.Shared.Model.LinkedSpendWizard? spendWizard, Java.Lang.IRunnable? onFinishedLoading);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/interface[@name='ApprovalDetailCallback']/method[@name='viewCommentsPage' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Integer'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.Integer'] and parameter[6][@type='boolean']]"
		[Register ("viewCommentsPage", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/Integer;Z)V", "GetViewCommentsPage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_Integer_ZHandler:Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalDetailCallbackInvoker, AndroidNativeBindingLibrary")]
		void ViewCommentsPage (string? title, string? messages, Java.Lang.Integer? p2, string? transactionRef, Java.Lang.Integer? p4, bool readOnly);
	}

	/// <summary>
	/// Wraps a Java object implementing the callback interface so managed code can call it;
	/// DoNotGenerateAcw means no Java-side wrapper class is produced for this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/caldeza/sce/approvals/shared/interfaces/ApprovalDetailCallback", DoNotGenerateAcw=true)]
	internal class IApprovalDetailCallbackInvoker : global::Java.Lang.Object, IApprovalDetailCallback {
		/// <summary>
		/// Bound to the interface's Java name, so java_class_ref below is the interface class,
		/// which Validate uses for its type check.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/approvals/shared/interfaces/ApprovalDetailCallback", typeof (IApprovalDetailCallbackInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns class_ref, the runtime class of the wrapped object, rather than the
			// interface class held by _members.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's own class, made in the constructor and freed in
		/// Dispose; every method ID below is looked up on it, so it must stay valid for as long as
		/// the invoker is used.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer already tied to the handle, or a new wrapper for it, typed as
		/// the interface.
		/// </summary>
		public static IApprovalDetailCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IApprovalDetailCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs as the base constructor argument, so a handle to an object that does not
			// implement the interface throws before any wrapping happens.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.caldeza.sce.approvals.shared.interfaces.ApprovalDetailCallback'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete makes a repeated Dispose skip the delete instead
			// of freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}


		public IApprovalDetailCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lasts only for the current JNI frame,
			// so it is promoted to a global one for the invoker's lifetime and the local one is
			// dropped at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path; the getter below creates it on first
		/// request and returns the same one afterwards, and every handler getter in this class
		/// follows that pattern.
		/// </summary>
		static Delegate? cb_launchInAppReview;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/interface[@name='ApprovalDetailCallback']/method[@name='launchInAppReview' and count(parameter)=0]"
		static Delegate GetLaunchInAppReviewHandler ()
		{
			if (cb_launchInAppReview is null)
				cb_launchInAppReview = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LaunchInAppReview);
			return cb_launchInAppReview;
		}

		static void n_LaunchInAppReview (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed object behind the Java reference; DoNotTransfer because the
			// reference belongs to the JNI caller and must not be released here.
			var __this = global::Java.Lang.Object.GetObject<Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalDetailCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LaunchInAppReview ();
		}

		/// <summary>
		/// Per-invoker method ID cache, zero until the first call; the methods below cache their
		/// IDs the same way against class_ref.
		/// </summary>
		IntPtr id_launchInAppReview;
		public void LaunchInAppReview ()
		{
			if (id_launchInAppReview == IntPtr.Zero)
				id_launchInAppReview = JNIEnv.GetMethodID (class_ref, "launchInAppReview", "()V");
			// With no arguments, the call needs no argument array and creates no references to
			// clean up.
			JNIEnv.CallVoidMethod (Handle, id_launchInAppReview);
		}

		static Delegate? cb_manageTransactionStatusChange_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/interface[@name='ApprovalDetailCallback']/method[@name='manageTransactionStatusChange' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		static Delegate GetManageTransactionStatusChange_Ljava_lang_String_ZHandler ()
		{
			if (cb_manageTransactionStatusChange_Ljava_lang_String_Z is null)
				cb_manageTransactionStatusChange_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_ManageTransactionStatusChange_Ljava_lang_String_Z);
			return cb_manageTransactionStatusChange_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Entry point when Java calls manageTransactionStatusChange on a managed implementation;
		/// the parameters after jnienv and native__this follow the JNI signature order, a string
		/// handle then a boolean.
		/// </summary>
		static void n_ManageTransactionStatusChange_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_message, bool shouldTriggerPagePop)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalDetailCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! only silences the nullable warning and checks nothing, so the implementation
			// receives whatever GetString yields.
			string? message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer)!;
			__this.ManageTransactionStatusChange (message, shouldTriggerPagePop);
		}

		IntPtr id_manageTransactionStatusChange_Ljava_lang_String_Z;
		public unsafe void ManageTransactionStatusChange (string? message, bool shouldTriggerPagePop)
		{
			if (id_manageTransactionStatusChange_Ljava_lang_String_Z == IntPtr.Zero)
				id_manageTransactionStatusChange_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "manageTransactionStatusChange", "(Ljava/lang/String;Z)V");
			// The Java string is a local reference that must live through the call, so it is
			// deleted only after CallVoidMethod returns; the boolean crosses as a plain value.
			IntPtr native_message = JNIEnv.NewString (message);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_message);
			__args [1] = new JValue (shouldTriggerPagePop);
			JNIEnv.CallVoidMethod (Handle, id_manageTransactionStatusChange_Ljava_lang_String_Z, __args);
			JNIEnv.DeleteLocalRef (native_message);
		}

		static Delegate? cb_onAttachmentClick_Ljava_util_List_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/interface[@name='ApprovalDetailCallback']/method[@name='onAttachmentClick' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;java.lang.Integer&gt;'] and parameter[2][@type='int']]"
		static Delegate GetOnAttachmentClick_Ljava_util_List_IHandler ()
		{
			if (cb_onAttachmentClick_Ljava_util_List_I is null)
				cb_onAttachmentClick_Ljava_util_List_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnAttachmentClick_Ljava_util_List_I);
			return cb_onAttachmentClick_Ljava_util_List_I;
		}

		static void n_OnAttachmentClick_Ljava_util_List_I (IntPtr jnienv, IntPtr native__this, IntPtr native_images, int selectedImageIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalDetailCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java list handle as a managed list of Integer without taking over the
			// reference, which stays with the JNI caller.
			var images = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (native_images, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAttachmentClick (images, selectedImageIndex);
		}

		IntPtr id_onAttachmentClick_Ljava_util_List_I;
		public unsafe void OnAttachmentClick (IList<Java.Lang.Integer>? images, int selectedImageIndex)
		{
			if (id_onAttachmentClick_Ljava_util_List_I == IntPtr.Zero)
				id_onAttachmentClick_Ljava_util_List_I = JNIEnv.GetMethodID (class_ref, "onAttachmentClick", "(Ljava/util/List;I)V");
			// Converts the managed list into a local Java list reference for the call; like the
			// strings, it is deleted after the call returns.
			IntPtr native_images = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (images);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_images);
			// selectedImageIndex is passed as is; nothing here compares it with the list's size.
			__args [1] = new JValue (selectedImageIndex);
			JNIEnv.CallVoidMethod (Handle, id_onAttachmentClick_Ljava_util_List_I, __args);
			JNIEnv.DeleteLocalRef (native_images);
		}

		static Delegate? cb_onTransactionDeclined_Ljava_lang_String_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/interface[@name='ApprovalDetailCallback']/method[@name='onTransactionDeclined' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		static Delegate GetOnTransactionDeclined_Ljava_lang_String_IIHandler ()
		{
			if (cb_onTransactionDeclined_Ljava_lang_String_II is null)
				cb_onTransactionDeclined_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_OnTransactionDeclined_Ljava_lang_String_II);
			return cb_onTransactionDeclined_Ljava_lang_String_II;
		}

		static void n_OnTransactionDeclined_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionRef, int workflowRule, int approvalId)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalDetailCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Only the transaction reference needs converting; workflowRule and approvalId arrive
			// as plain ints and are forwarded unchanged.
			string? transactionRef = JNIEnv.GetString (native_transactionRef, JniHandleOwnership.DoNotTransfer)!;
			__this.OnTransactionDeclined (transactionRef, workflowRule, approvalId);
		}

		IntPtr id_onTransactionDeclined_Ljava_lang_String_II;
		public unsafe void OnTransactionDeclined (string? transactionRef, int workflowRule, int approvalId)
		{
			if (id_onTransactionDeclined_Ljava_lang_String_II == IntPtr.Zero)
				id_onTransactionDeclined_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "onTransactionDeclined", "(Ljava/lang/String;II)V");
			// Only the string needs a Java object; the two ints travel as plain values in slots 1
			// and 2, so a single local reference is deleted after the call.
			IntPtr native_transactionRef = JNIEnv.NewString (transactionRef);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_transactionRef);
			__args [1] = new JValue (workflowRule);
			__args [2] = new JValue (approvalId);
			JNIEnv.CallVoidMethod (Handle, id_onTransactionDeclined_Ljava_lang_String_II, __args);
			JNIEnv.DeleteLocalRef (native_transactionRef);
		}

		static Delegate? cb_onViewSpendWizardClick_Ljava_lang_String_Ljava_lang_String_Lcom_caldeza_sce_approvals_shared_model_LinkedSpendWizard_Ljava_lang_Runnable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/interface[@name='ApprovalDetailCallback']/method[@name='onViewSpendWizardClick' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.caldeza.sce.approvals.shared.model.LinkedSpendWizard'] and parameter[4][@type='java.lang.Runnable']]"
		static Delegate GetOnViewSpendWizardClick_Ljava_lang_String_Ljava_lang_String_Lcom_caldeza_sce_approvals_shared_model_LinkedSpendWizard_Ljava_lang_Runnable_Handler ()
		{
			if (cb_onViewSpendWizardClick_Ljava_lang_String_Ljava_lang_String_Lcom_caldeza_sce_approvals_shared_model_LinkedSpendWizard_Ljava_lang_Runnable_ is null)
				cb_onViewSpendWizardClick_Ljava_lang_String_Ljava_lang_String_Lcom_caldeza_sce_approvals_shared_model_LinkedSpendWizard_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_OnViewSpendWizardClick_Ljava_lang_String_Ljava_lang_String_Lcom_caldeza_sce_approvals_shared_model_LinkedSpendWizard_Ljava_lang_Runnable_);
			return cb_onViewSpendWizardClick_Ljava_lang_String_Ljava_lang_String_Lcom_caldeza_sce_approvals_shared_model_LinkedSpendWizard_Ljava_lang_Runnable_;
		}

		static void n_OnViewSpendWizardClick_Ljava_lang_String_Ljava_lang_String_Lcom_caldeza_sce_approvals_shared_model_LinkedSpendWizard_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionRef, IntPtr native_accountNum, IntPtr native_spendWizard, IntPtr native_onFinishedLoading)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalDetailCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? transactionRef = JNIEnv.GetString (native_transactionRef, JniHandleOwnership.DoNotTransfer)!;
			string? accountNum = JNIEnv.GetString (native_accountNum, JniHandleOwnership.DoNotTransfer)!;
			// The wizard and the runnable are mapped to their managed peers without taking over
			// the references; as with the strings, the ! checks nothing.
			var spendWizard = global::Java.Lang.Object.GetObject<Com.Caldeza.Sce.Approvals.Shared.Model.LinkedSpendWizard> (native_spendWizard, JniHandleOwnership.DoNotTransfer)!;
			var onFinishedLoading = global::Java.Lang.Object.GetObject<Java.Lang.IRunnable> (native_onFinishedLoading, JniHandleOwnership.DoNotTransfer)!;
			__this.OnViewSpendWizardClick (transactionRef, accountNum, spendWizard, onFinishedLoading);
		}

		IntPtr id_onViewSpendWizardClick_Ljava_lang_String_Ljava_lang_String_Lcom_caldeza_sce_approvals_shared_model_LinkedSpendWizard_Ljava_lang_Runnable_;
		public unsafe void OnViewSpendWizardClick (string? transactionRef, string? accountNum, Com.Caldeza.Sce.Approvals.Shared.Model.LinkedSpendWizard? spendWizard, Java.Lang.IRunnable? onFinishedLoading)
		{
			if (id_onViewSpendWizardClick_Ljava_lang_String_Ljava_lang_String_Lcom_caldeza_sce_approvals_shared_model_LinkedSpendWizard_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_onViewSpendWizardClick_Ljava_lang_String_Ljava_lang_String_Lcom_caldeza_sce_approvals_shared_model_LinkedSpendWizard_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "onViewSpendWizardClick", "(Ljava/lang/String;Ljava/lang/String;Lcom/caldeza/sce/approvals/shared/model/LinkedSpendWizard;Ljava/lang/Runnable;)V");
			// Two strings are created here, and both are deleted after the call, in the same
			// order.
			IntPtr native_transactionRef = JNIEnv.NewString (transactionRef);
			IntPtr native_accountNum = JNIEnv.NewString (accountNum);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_transactionRef);
			__args [1] = new JValue (native_accountNum);
			// Objects cross with their existing handles; for example a null spendWizard becomes
			// IntPtr.Zero and Java receives null. These handles belong to the peers, so they are
			// not deleted afterwards.
			__args [2] = new JValue ((spendWizard == null) ? IntPtr.Zero : spendWizard.Handle);
			__args [3] = new JValue ((onFinishedLoading == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onFinishedLoading).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onViewSpendWizardClick_Ljava_lang_String_Ljava_lang_String_Lcom_caldeza_sce_approvals_shared_model_LinkedSpendWizard_Ljava_lang_Runnable_, __args);
			JNIEnv.DeleteLocalRef (native_transactionRef);
			JNIEnv.DeleteLocalRef (native_accountNum);
		}

		static Delegate? cb_viewCommentsPage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_Integer_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/interface[@name='ApprovalDetailCallback']/method[@name='viewCommentsPage' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Integer'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.Integer'] and parameter[6][@type='boolean']]"
		static Delegate GetViewCommentsPage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_Integer_ZHandler ()
		{
			if (cb_viewCommentsPage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_Integer_Z is null)
				cb_viewCommentsPage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_Integer_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLZ_V) n_ViewCommentsPage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_Integer_Z);
			return cb_viewCommentsPage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_Integer_Z;
		}

		/// <summary>
		/// p2 and p4 arrive as boxed Java Integers and become managed Integer peers, while readOnly
		/// arrives as a plain boolean.
		/// </summary>
		static void n_ViewCommentsPage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_Integer_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_title, IntPtr native_messages, IntPtr native_p2, IntPtr native_transactionRef, IntPtr native_p4, bool readOnly)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalDetailCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer)!;
			string? messages = JNIEnv.GetString (native_messages, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<Java.Lang.Integer> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			string? transactionRef = JNIEnv.GetString (native_transactionRef, JniHandleOwnership.DoNotTransfer)!;
			var p4 = global::Java.Lang.Object.GetObject<Java.Lang.Integer> (native_p4, JniHandleOwnership.DoNotTransfer)!;
			__this.ViewCommentsPage (title, messages, p2, transactionRef, p4, readOnly);
		}

		IntPtr id_viewCommentsPage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_Integer_Z;
		public unsafe void ViewCommentsPage (string? title, string? messages, Java.Lang.Integer? p2, string? transactionRef, Java.Lang.Integer? p4, bool readOnly)
		{
			if (id_viewCommentsPage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_Integer_Z == IntPtr.Zero)
				id_viewCommentsPage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_Integer_Z = JNIEnv.GetMethodID (class_ref, "viewCommentsPage", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/Integer;Z)V");
			// Three local string references are made here; each is deleted after the call, so any
			// added string argument needs a matching delete below.
			IntPtr native_title = JNIEnv.NewString (title);
			IntPtr native_messages = JNIEnv.NewString (messages);
			IntPtr native_transactionRef = JNIEnv.NewString (transactionRef);
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (native_title);
			__args [1] = new JValue (native_messages);
			// Boxed Integers pass their own handle, or IntPtr.Zero when null, so p2 == null gives
			// Java a null Integer; they are not deleted because the invoker did not create them.
			__args [2] = new JValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (native_transactionRef);
			__args [4] = new JValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			__args [5] = new JValue (readOnly);
			// All six slots must be filled in the signature's order before the call, since Java
			// reads them by position.
			JNIEnv.CallVoidMethod (Handle, id_viewCommentsPage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_Integer_Z, __args);
			JNIEnv.DeleteLocalRef (native_title);
			JNIEnv.DeleteLocalRef (native_messages);
			JNIEnv.DeleteLocalRef (native_transactionRef);
		}

	}
}
