/*
 * Wraps the Java class ApprovalRuleResponse so managed code can create it and read or change its
 * success flag and list of ApprovalRule values through JNI. Each member forwards to the matching
 * Java method by its JNI name and signature, looked up through the shared _members table. When a
 * list goes to Java, it is turned into a temporary local reference that is deleted in a finally
 * block. The managed list is kept alive until that call returns. When a list or object comes back,
 * its local reference is handed to the wrapper that is built for it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Approvals.Shared.Model
{
	[global::Android.Runtime.RegisterAttribute ("com/caldeza/sce/approvals/shared/model/ApprovalRuleResponse", DoNotGenerateAcw=true)]
	public sealed class ApprovalRuleResponse : global::Java.Lang.Object {
		/// <summary>
		/// Caches the JNI class and method lookups for this Java class name, and every property and
		/// method below makes its calls through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/approvals/shared/model/ApprovalRuleResponse", typeof (ApprovalRuleResponse));

		/// <summary>
		/// Raw JNI class handle taken from the same peer type that _members resolved.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Both thresholds come from _members, so they always name this Java class and this
			// managed type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, and transfer says whether this wrapper takes
		/// over the given reference.
		/// </summary>
		internal ApprovalRuleResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(ZLjava/util/List;)V", "")]
		public unsafe ApprovalRuleResponse (bool isSuccessful, global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalRule>? approvalRules) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and is bound to this
			// wrapper, so a second one must not be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_approvalRules = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalRule>.ToLocalJniHandle (approvalRules);
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (isSuccessful);
				__args [1] = new JniArgumentValue (native_approvalRules);
				// StartCreateInstance allocates the Java object, and SetHandle binds it to this
				// wrapper before FinishCreateInstance runs the Java constructor with the same two
				// arguments, so the constructor sees a bound peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ZLjava/util/List;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ZLjava/util/List;)V", this, __args);
			} finally {
				// The local list reference is released whether construction succeeds or throws,
				// and KeepAlive keeps the managed list reachable until the JNI calls are done.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_approvalRules);
				global::System.GC.KeepAlive (approvalRules);
			}
		}

		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalRule>? ApprovalRules {
			[global::Android.Runtime.RegisterAttribute ("getApprovalRules", "()Ljava/util/List;", "")]
			get {
				const string __id = "getApprovalRules.()Ljava/util/List;";
				// A nonvirtual call runs this class's own Java getter directly, which suits a
				// sealed wrapper.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the new list wrapper, so
				// it needs no manual delete here.
				return global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalRule>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setApprovalRules", "(Ljava/util/List;)V", "")]
			set {
				const string __id = "setApprovalRules.(Ljava/util/List;)V";
				// The setter marshals the list the same way as the constructor and frees its
				// temporary reference in finally.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalRule>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe bool IsSuccessful {
			[global::Android.Runtime.RegisterAttribute ("isSuccessful", "()Z", "")]
			get {
				const string __id = "isSuccessful.()Z";
				// Returns the Java boolean unchanged, because JNI maps it straight to a managed
				// bool.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		[global::Android.Runtime.RegisterAttribute ("component1", "()Z", "")]
		public unsafe bool Component1 ()
		{
			const string __id = "component1.()Z";
			// Calls Java component1 directly and returns its boolean.
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		[global::Android.Runtime.RegisterAttribute ("component2", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalRule> Component2 ()
		{
			const string __id = "component2.()Ljava/util/List;";
			// Calls Java component2, and its returned list reference is handed to the wrapper as
			// in the ApprovalRules getter.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalRule>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		[global::Android.Runtime.RegisterAttribute ("copy", "(ZLjava/util/List;)Lcom/caldeza/sce/approvals/shared/model/ApprovalRuleResponse;", "")]
		public unsafe global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalRuleResponse? Copy (bool isSuccessful, global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalRule>? approvalRules)
		{
			const string __id = "copy.(ZLjava/util/List;)Lcom/caldeza/sce/approvals/shared/model/ApprovalRuleResponse;";

			IntPtr native_approvalRules = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalRule>.ToLocalJniHandle (approvalRules);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (isSuccessful);
				__args [1] = new JniArgumentValue (native_approvalRules);
				// The Java copy method returns an ApprovalRuleResponse built from the two given
				// arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject wraps the returned handle and takes ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalRuleResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the argument list reference is freed here, because the result's reference
				// now belongs to the wrapper that GetObject returned.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_approvalRules);
				global::System.GC.KeepAlive (approvalRules);
			}
		}

	}
}
