/*
 * Wraps a Java object that holds a list of ApprovalPolicyAlert and a list of CommunicationHistory.
 * It is created from both lists, read back through getters and through component1 and component2,
 * and copied into a new instance with replacement lists. MatchCommunicationHistoryFor hands one
 * alert to Java and returns a list of CommunicationHistoryMessage. Each list sent to Java becomes
 * a local reference that is deleted after the call, and its managed list is kept alive until then.
 * Each list coming back is wrapped together with ownership of its local reference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Com.Caldeza.Sce.Approvals.Shared.Model;
using Java.Interop;

namespace Com.Caldeza.Sce.Approvals.Shared.Viewmodel
{
	[Register ("com/caldeza/sce/approvals/shared/viewmodel/PolicyAlertCardListViewModel", DoNotGenerateAcw = true)]
	public sealed class PolicyAlertCardListViewModel : Java.Lang.Object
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
		/// Used when a Java reference is wrapped rather than created; transfer decides whether the
		/// wrapper owns the reference.
		/// </summary>
		internal PolicyAlertCardListViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/util/List;Ljava/util/List;)V", "")]
		public unsafe PolicyAlertCardListViewModel (IList<ApprovalPolicyAlert> policyAlertList, IList<CommunicationHistory> communicationHistoryList) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/util/List;Ljava/util/List;)V";

			// A bound handle means the Java object already exists, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Each managed list becomes a Java list local reference, which the finally block
			// deletes once construction has finished.
			IntPtr native_policyAlertList = JavaList<ApprovalPolicyAlert>.ToLocalJniHandle (policyAlertList);
			IntPtr native_communicationHistoryList = JavaList<CommunicationHistory>.ToLocalJniHandle (communicationHistoryList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_policyAlertList);
				__args [1] = new JniArgumentValue (native_communicationHistoryList);
				// The handle must be bound by SetHandle before FinishCreateInstance runs the Java
				// constructor on this instance.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_policyAlertList);
				JNIEnv.DeleteLocalRef (native_communicationHistoryList);
				// The managed lists stay reachable until after the Java call, so they cannot be
				// collected while Java still reads the references built from them.
				GC.KeepAlive (policyAlertList);
				GC.KeepAlive (communicationHistoryList);
			}
		}

		public unsafe IList<CommunicationHistory> CommunicationHistoryList {
			[Register ("getCommunicationHistoryList", "()Ljava/util/List;", "")]
			get {
				const string __id = "getCommunicationHistoryList.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The JNI signature only says List, so the element type CommunicationHistory comes
				// from this C# declaration; FromJniHandle wraps the Java list and owns the
				// returned local reference.
				return JavaList<CommunicationHistory>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe IList<ApprovalPolicyAlert> PolicyAlertList {
			[Register ("getPolicyAlertList", "()Ljava/util/List;", "")]
			get {
				const string __id = "getPolicyAlertList.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JavaList<ApprovalPolicyAlert>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// component1 returns a plain Java List, so as with the getters the ApprovalPolicyAlert
		/// element type is taken from the C# declaration.
		/// </summary>
		[Register ("component1", "()Ljava/util/List;", "")]
		public unsafe IList<ApprovalPolicyAlert> Component1 ()
		{
			const string __id = "component1.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JavaList<ApprovalPolicyAlert>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// component2 has the same JNI signature as component1 and is told apart only by the method
		/// name in __id.
		/// </summary>
		[Register ("component2", "()Ljava/util/List;", "")]
		public unsafe IList<CommunicationHistory> Component2 ()
		{
			const string __id = "component2.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JavaList<CommunicationHistory>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("copy", "(Ljava/util/List;Ljava/util/List;)Lcom/caldeza/sce/approvals/shared/viewmodel/PolicyAlertCardListViewModel;", "")]
		public unsafe PolicyAlertCardListViewModel Copy (IList<ApprovalPolicyAlert> policyAlertList, IList<CommunicationHistory> communicationHistoryList)
		{
			const string __id = "copy.(Ljava/util/List;Ljava/util/List;)Lcom/caldeza/sce/approvals/shared/viewmodel/PolicyAlertCardListViewModel;";
			IntPtr native_policyAlertList = JavaList<ApprovalPolicyAlert>.ToLocalJniHandle (policyAlertList);
			IntPtr native_communicationHistoryList = JavaList<CommunicationHistory>.ToLocalJniHandle (communicationHistoryList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_policyAlertList);
				__args [1] = new JniArgumentValue (native_communicationHistoryList);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject wraps the instance that copy returns; the argument list references are
				// deleted only after that, in finally.
				return GetObject<PolicyAlertCardListViewModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_policyAlertList);
				JNIEnv.DeleteLocalRef (native_communicationHistoryList);
				GC.KeepAlive (policyAlertList);
				GC.KeepAlive (communicationHistoryList);
			}
		}

		[Register ("matchCommunicationHistoryFor", "(Lcom/caldeza/sce/approvals/shared/model/ApprovalPolicyAlert;)Ljava/util/List;", "")]
		public unsafe IList<CommunicationHistoryMessage> MatchCommunicationHistoryFor (ApprovalPolicyAlert policyAlert)
		{
			const string __id = "matchCommunicationHistoryFor.(Lcom/caldeza/sce/approvals/shared/model/ApprovalPolicyAlert;)Ljava/util/List;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null alert is sent as Java null; otherwise the wrapper's own handle is passed,
				// so there is no local reference to delete, only the wrapper to keep alive.
				__args [0] = new JniArgumentValue (policyAlert == null ? IntPtr.Zero : policyAlert.Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return JavaList<CommunicationHistoryMessage>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (policyAlert);
			}
		}

		/// <summary>
		/// Binds this wrapper to its Java class; each __id string above is resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/approvals/shared/viewmodel/PolicyAlertCardListViewModel", typeof (PolicyAlertCardListViewModel));
	}
}
