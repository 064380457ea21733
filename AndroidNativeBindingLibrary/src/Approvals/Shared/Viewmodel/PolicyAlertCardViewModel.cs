/*
 * Wraps a Java card object built from one ApprovalPolicyAlert and a list of
 * CommunicationHistoryMessage. Getters expose the alert and the messages, an additional
 * description string, a Java NumberFormat and a translation service object. component1, component2
 * and copy cover the two constructor values, and copy returns a new wrapper built from replacement
 * values. The alert is passed by its existing wrapper handle, while the message list is turned
 * into a local reference that is deleted after each call. Each returned reference goes to a
 * wrapper or string conversion that takes ownership of it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Com.Caldeza.Sce.Approvals.Shared.Model;
using Com.Caldeza.Sce.Common.Interfaces;
using Java.Interop;

namespace Com.Caldeza.Sce.Approvals.Shared.Viewmodel
{
	[Register ("com/caldeza/sce/approvals/shared/viewmodel/PolicyAlertCardViewModel", DoNotGenerateAcw = true)]
	public sealed class PolicyAlertCardViewModel : Java.Lang.Object
	{
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper owns it.
		/// </summary>
		internal PolicyAlertCardViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lcom/caldeza/sce/approvals/shared/model/ApprovalPolicyAlert;Ljava/util/List;)V", "")]
		public unsafe PolicyAlertCardViewModel (ApprovalPolicyAlert policyAlert, IList<CommunicationHistoryMessage> communicationHistoryMessages) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/caldeza/sce/approvals/shared/model/ApprovalPolicyAlert;Ljava/util/List;)V";

			// A bound handle means the Java object already exists, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Only the list needs conversion; the alert is already a Java object and is passed by
			// its handle.
			IntPtr native_communicationHistoryMessages = JavaList<CommunicationHistoryMessage>.ToLocalJniHandle (communicationHistoryMessages);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null alert reaches the Java constructor as null.
				__args [0] = new JniArgumentValue (policyAlert == null ? IntPtr.Zero : policyAlert.Handle);
				__args [1] = new JniArgumentValue (native_communicationHistoryMessages);
				// The handle is bound by SetHandle before FinishCreateInstance runs the Java
				// constructor on this instance.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_communicationHistoryMessages);
				// Both arguments stay reachable until the constructor has used the handles in
				// __args.
				GC.KeepAlive (policyAlert);
				GC.KeepAlive (communicationHistoryMessages);
			}
		}

		public unsafe string AdditionalDescription {
			[Register ("getAdditionalDescription", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getAdditionalDescription.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString converts the returned Java string and releases its local reference; a
				// Java null becomes null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe IList<CommunicationHistoryMessage> CommunicationHistoryMessages {
			[Register ("getCommunicationHistoryMessages", "()Ljava/util/List;", "")]
			get {
				const string __id = "getCommunicationHistoryMessages.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The element type CommunicationHistoryMessage comes from this declaration, since
				// the JNI signature only says List.
				return JavaList<CommunicationHistoryMessage>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe Java.Text.NumberFormat NumberFormat {
			[Register ("getNumberFormat", "()Ljava/text/NumberFormat;", "")]
			get {
				const string __id = "getNumberFormat.()Ljava/text/NumberFormat;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned Java object in the Java.Text.NumberFormat binding
				// type and takes over its local reference.
				return GetObject<Java.Text.NumberFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe ApprovalPolicyAlert PolicyAlert {
			[Register ("getPolicyAlert", "()Lcom/caldeza/sce/approvals/shared/model/ApprovalPolicyAlert;", "")]
			get {
				const string __id = "getPolicyAlert.()Lcom/caldeza/sce/approvals/shared/model/ApprovalPolicyAlert;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return GetObject<ApprovalPolicyAlert> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe ITranslationService TranslationService {
			[Register ("getTranslationService", "()Lcom/caldeza/sce/common/interfaces/TranslationService;", "")]
			get {
				const string __id = "getTranslationService.()Lcom/caldeza/sce/common/interfaces/TranslationService;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject<ITranslationService> returns an interface wrapper for the Java object
				// that implements TranslationService.
				return GetObject<ITranslationService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("component1", "()Lcom/caldeza/sce/approvals/shared/model/ApprovalPolicyAlert;", "")]
		public unsafe ApprovalPolicyAlert Component1 ()
		{
			const string __id = "component1.()Lcom/caldeza/sce/approvals/shared/model/ApprovalPolicyAlert;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// component1 has the same return type as the PolicyAlert getter but calls a separate
			// Java method.
			return GetObject<ApprovalPolicyAlert> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("component2", "()Ljava/util/List;", "")]
		public unsafe IList<CommunicationHistoryMessage> Component2 ()
		{
			const string __id = "component2.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// component2 shares the JNI signature of getCommunicationHistoryMessages and is told
			// apart by its name in __id.
			return JavaList<CommunicationHistoryMessage>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("copy", "(Lcom/caldeza/sce/approvals/shared/model/ApprovalPolicyAlert;Ljava/util/List;)Lcom/caldeza/sce/approvals/shared/viewmodel/PolicyAlertCardViewModel;", "")]
		public unsafe PolicyAlertCardViewModel Copy (ApprovalPolicyAlert policyAlert, IList<CommunicationHistoryMessage> communicationHistoryMessages)
		{
			const string __id = "copy.(Lcom/caldeza/sce/approvals/shared/model/ApprovalPolicyAlert;Ljava/util/List;)Lcom/caldeza/sce/approvals/shared/viewmodel/PolicyAlertCardViewModel;";
			IntPtr native_communicationHistoryMessages = JavaList<CommunicationHistoryMessage>.ToLocalJniHandle (communicationHistoryMessages);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (policyAlert == null ? IntPtr.Zero : policyAlert.Handle);
				__args [1] = new JniArgumentValue (native_communicationHistoryMessages);
				// GetObject wraps the new instance that copy returns; the list's local reference
				// is deleted afterwards in finally.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return GetObject<PolicyAlertCardViewModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_communicationHistoryMessages);
				GC.KeepAlive (policyAlert);
				GC.KeepAlive (communicationHistoryMessages);
			}
		}

		/// <summary>
		/// Binds this wrapper to its Java class; each __id above is resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/approvals/shared/viewmodel/PolicyAlertCardViewModel", typeof (PolicyAlertCardViewModel));
	}
}
