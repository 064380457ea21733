/*
 * Wraps a Java view-model object through JNI so managed code can read and replace its six parts:
 * approval details, linked images, coding lines, policy alerts, communication history and an
 * approval-rule card list view model. Every member looks up a Java method by a name-plus-signature
 * key in the shared static _members table and invokes it nonvirtually on this peer's handle. Lists
 * cross the boundary through JavaList conversions whose local references are deleted after each
 * call, while single objects pass their existing handles. Instances come from the internal handle
 * constructor when Java returns one, or from the public constructors and Copy, which create new
 * Java objects.
 */
using System;
using Android.Runtime;
using System.Collections;
using Java.Interop;
using Java.Lang;

namespace Com.Caldeza.Sce.Approvals.Spendrequestapprovaldetail.Viewmodel {

	/// <summary>
	/// Binds this sealed managed type to the named Java class; DoNotGenerateAcw=true means no Java
	/// callable wrapper is produced for it, so Java code can only reach the existing Java class,
	/// never managed overrides.
	/// </summary>
	[global::Android.Runtime.Register ("com/caldeza/sce/approvals/spendrequestapprovaldetail/viewmodel/SpendRequestApprovalDetailBodyViewModel", DoNotGenerateAcw=true)]
	public sealed class SpendRequestApprovalDetailBodyViewModel : global::Java.Lang.Object {


		// Metadata.xml XPath class reference: path="/package/class[@name='SpendRequestApprovalDetailBodyViewModel']/approvalRuleCardListViewModel"
		public unsafe global::Com.Caldeza.Sce.Approvals.Shared.Viewmodel.ApprovalRuleCardListViewModel ApprovalRuleCardListViewModel {
			// The Register entry pairs the Java getter name with its JNI signature; the "()L...;"
			// form says it takes no arguments and returns an object of that class.
			[Register ("getApprovalRuleCardListViewModel", "()Lcom/caldeza/sce/approvals/shared/viewmodel/ApprovalRuleCardListViewModel;", "")] get {
				// The key is the Java method name, a dot, then the signature, which is the format
				// _members uses to resolve and cache the method ID.
				const string __id = "getApprovalRuleCardListViewModel.()Lcom/caldeza/sce/approvals/shared/viewmodel/ApprovalRuleCardListViewModel;";
				try {
					// Passing null as the argument pointer matches the empty parameter list in the
					// signature.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the wrapper, which
					// then owns it, so this getter must not delete it.
					return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Viewmodel.ApprovalRuleCardListViewModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Replaces the Java object's rule-card view model with the given peer's Java instance.
			[Register ("setApprovalRuleCardListViewModel", "(Lcom/caldeza/sce/approvals/shared/viewmodel/ApprovalRuleCardListViewModel;)V", "")] set {
				const string __id = "setApprovalRuleCardListViewModel.(Lcom/caldeza/sce/approvals/shared/viewmodel/ApprovalRuleCardListViewModel;)V";
				try {
					// The stackalloc buffer holds exactly one argument, matching the single
					// parameter in the setter signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value goes to Java as a zero handle; otherwise the peer's own handle
					// is passed, so no new reference is made and nothing needs deleting
					// afterwards.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed peer reachable until the Java call returns; if it were
					// collected earlier, its handle could be released while Java is still using
					// it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/package/class[@name='SpendRequestApprovalDetailBodyViewModel']/codingLines"
		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinesGroupedBySpendWizard> CodingLines {
			// The JNI signature only says java.util.List; the element type
			// LinesGroupedBySpendWizard comes from the managed declaration, not from Java.
			[Register ("getCodingLines", "()Ljava/util/List;", "")] get {
				const string __id = "getCodingLines.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Wraps the returned java.util.List in a JavaList typed to this element type
					// and transfers ownership of the local reference to it.
					return global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinesGroupedBySpendWizard>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Unlike the object setters, list setters must build a Java list from the managed one
			// before the call.
			[Register ("setCodingLines", "(Ljava/util/List;)V", "")] set {
				const string __id = "setCodingLines.(Ljava/util/List;)V";
				// The conversion runs before the try block, so if it throws there is no reference
				// yet for the finally block to delete.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinesGroupedBySpendWizard>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the local reference made by ToLocalJniHandle once Java has taken the
					// value; skipping this would leak a local reference on every set.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed list alive until the Java call has finished.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/package/class[@name='SpendRequestApprovalDetailBodyViewModel']/communicationHistory"
		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.CommunicationHistory> CommunicationHistory {
			// Same pattern as CodingLines, with CommunicationHistory elements.
			[Register ("getCommunicationHistory", "()Ljava/util/List;", "")] get {
				const string __id = "getCommunicationHistory.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The returned wrapper owns the local reference from the Java call.
					return global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.CommunicationHistory>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Marshals the managed list to a Java list, calls the Java setter, then releases the
			// temporary reference.
			[Register ("setCommunicationHistory", "(Ljava/util/List;)V", "")] set {
				const string __id = "setCommunicationHistory.(Ljava/util/List;)V";
				// Created before the try, so a failed conversion leaves nothing to clean up.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.CommunicationHistory>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the temporary Java list reference after the setter returns, even if
					// the call throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/package/class[@name='SpendRequestApprovalDetailBodyViewModel']/details"
		public unsafe global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalsDetails Details {
			// Reads the approval details through the Java getter; the result is wrapped as an
			// ApprovalsDetails peer.
			[Register ("getDetails", "()Lcom/caldeza/sce/approvals/shared/model/ApprovalsDetails;", "")] get {
				const string __id = "getDetails.()Lcom/caldeza/sce/approvals/shared/model/ApprovalsDetails;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The wrapper takes the local reference; no deletion is needed here.
					return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalsDetails> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Passes the given details object's existing handle straight to the Java setter.
			[Register ("setDetails", "(Lcom/caldeza/sce/approvals/shared/model/ApprovalsDetails;)V", "")] set {
				const string __id = "setDetails.(Lcom/caldeza/sce/approvals/shared/model/ApprovalsDetails;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle rather than throwing in managed code.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/package/class[@name='SpendRequestApprovalDetailBodyViewModel']/linkedImages"
		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinkedImage> LinkedImages {
			// Same pattern as the other list getters, with LinkedImage elements.
			[Register ("getLinkedImages", "()Ljava/util/List;", "")] get {
				const string __id = "getLinkedImages.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Wraps the Java list as a typed managed list that owns the returned local
					// reference.
					return global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinkedImage>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Converts the managed image list to a Java list for the setter.
			[Register ("setLinkedImages", "(Ljava/util/List;)V", "")] set {
				const string __id = "setLinkedImages.(Ljava/util/List;)V";
				// Conversion happens outside the try, so only a reference that was created is
				// deleted.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinkedImage>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the temporary Java list reference once the setter has returned.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/package/class[@name='SpendRequestApprovalDetailBodyViewModel']/policyAlerts"
		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalPolicyAlert> PolicyAlerts {
			// Same pattern as the other list getters, with ApprovalPolicyAlert elements.
			[Register ("getPolicyAlerts", "()Ljava/util/List;", "")] get {
				const string __id = "getPolicyAlerts.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The typed JavaList wrapper owns the local reference returned by the call.
					return global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalPolicyAlert>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Marshals the policy alert list to Java, calls the setter, then cleans up.
			[Register ("setPolicyAlerts", "(Ljava/util/List;)V", "")] set {
				const string __id = "setPolicyAlerts.(Ljava/util/List;)V";
				// A new local reference is made here and must be matched by the DeleteLocalRef in
				// the finally block.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalPolicyAlert>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Paired with the ToLocalJniHandle above; both must stay together if this
					// setter is changed.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Exposes the JNI class handle held by _members to other code in the assembly; it returns
		/// the same handle as ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One static table shared by all members and instances; it links the JNI class name to
		/// this managed type and caches the method IDs looked up by the __id keys.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implemented using Java reflection, not trimmable.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Implemented using Java reflection, not usable from NativeAOT.")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/approvals/spendrequestapprovaldetail/viewmodel/SpendRequestApprovalDetailBodyViewModel", typeof (SpendRequestApprovalDetailBodyViewModel));

		/// <summary>
		/// Hands the shared member table to the Java.Lang.Object base so base-class calls resolve
		/// against this class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class this type's JNI class handle, taken from the same _members table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base class the managed type registered in _members, keeping it paired with
		/// ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java instance that already exists, such as one returned from a getter or Copy;
		/// the transfer value says whether the wrapper takes over the given reference.
		/// </summary>
		internal SpendRequestApprovalDetailBodyViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/package/class[@name='SpendRequestApprovalDetailBodyViewModel']/constructor[@name='SpendRequestApprovalDetailBodyViewModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SpendRequestApprovalDetailBodyViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already attached a Java instance to this peer, the method
			// returns so no second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The signature "()V" selects the Java constructor that takes no arguments.
			const string __id = "()V";
			try {
				// Starts creating the Java instance for this peer's runtime type; no arguments are
				// passed.
				var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Attaches the new Java object to this peer and takes ownership of the local
				// reference; this must happen before FinishCreateInstance, which works through
				// this peer's handle.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes creation of the Java instance, using the same signature key as
				// StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/package/class[@name='SpendRequestApprovalDetailBodyViewModel']/constructor[@name='SpendRequestApprovalDetailBodyViewModel' and count(parameter)=6 and parameter[1][@type='com.caldeza.sce.approvals.shared.model.ApprovalsDetails'] and parameter[2][@type='java.util.List'] and parameter[3][@type='java.util.List'] and parameter[4][@type='java.util.List'] and parameter[5][@type='java.util.List'] and parameter[6][@type='com.caldeza.sce.approvals.shared.viewmodel.ApprovalRuleCardListViewModel']]"
		[Register (".ctor", "(Lcom/caldeza/sce/approvals/shared/model/ApprovalsDetails;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Lcom/caldeza/sce/approvals/shared/viewmodel/ApprovalRuleCardListViewModel;)V", "")]
		public unsafe SpendRequestApprovalDetailBodyViewModel (global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalsDetails details, global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinkedImage>? linkedImages, global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinesGroupedBySpendWizard>? codingLines, global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalPolicyAlert>? policyAlerts, global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.CommunicationHistory>? communicationHistory, global::Com.Caldeza.Sce.Approvals.Shared.Viewmodel.ApprovalRuleCardListViewModel? approvalRuleCardListViewModel) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the no-argument constructor, for a peer whose Java instance is
			// already attached.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// All four lists are converted before the try block; each yields a local reference
			// that the finally block deletes after the Java constructor runs.
			IntPtr native_linkedImages = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinkedImage>.ToLocalJniHandle (linkedImages);
			IntPtr native_codingLines = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinesGroupedBySpendWizard>.ToLocalJniHandle (codingLines);
			IntPtr native_policyAlerts = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalPolicyAlert>.ToLocalJniHandle (policyAlerts);
			IntPtr native_communicationHistory = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.CommunicationHistory>.ToLocalJniHandle (communicationHistory);
			// The argument order in the buffer must follow the JNI signature: details, linked
			// images, coding lines, policy alerts, communication history, then the rule-card view
			// model.
			try {
				// Six slots, one for each constructor parameter in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// Details is declared non-nullable, but a null value is still passed to Java as a
				// zero handle rather than failing in managed code.
				__args [0] = new JniArgumentValue ((details == null) ? IntPtr.Zero : ((global::Java.Lang.Object) details).Handle);
				__args [1] = new JniArgumentValue (native_linkedImages);
				__args [2] = new JniArgumentValue (native_codingLines);
				__args [3] = new JniArgumentValue (native_policyAlerts);
				__args [4] = new JniArgumentValue (native_communicationHistory);
				// A null rule-card view model is passed as a zero handle; otherwise its existing
				// handle is used.
				__args [5] = new JniArgumentValue ((approvalRuleCardListViewModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) approvalRuleCardListViewModel).Handle);
				// Starts creation with the six-argument signature, which must match the Register
				// attribute exactly or the constructor lookup fails.
				var __rm = _members.InstanceMethods.StartCreateInstance ("(Lcom/caldeza/sce/approvals/shared/model/ApprovalsDetails;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Lcom/caldeza/sce/approvals/shared/viewmodel/ApprovalRuleCardListViewModel;)V", ((object) this).GetType (), __args);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// Finish receives the same argument buffer, so the arguments stay valid until both
				// calls have completed.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/caldeza/sce/approvals/shared/model/ApprovalsDetails;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Lcom/caldeza/sce/approvals/shared/viewmodel/ApprovalRuleCardListViewModel;)V", this, __args);
			} finally {
				// Frees the four temporary list references whether construction succeeds or
				// throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_linkedImages);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_codingLines);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_policyAlerts);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_communicationHistory);
				// Keeps all six managed arguments reachable until the Java constructor has
				// returned, so none of their handles are released mid-call.
				global::System.GC.KeepAlive (details);
				global::System.GC.KeepAlive (linkedImages);
				global::System.GC.KeepAlive (codingLines);
				global::System.GC.KeepAlive (policyAlerts);
				global::System.GC.KeepAlive (communicationHistory);
				global::System.GC.KeepAlive (approvalRuleCardListViewModel);
			}
		}


		// Metadata.xml XPath method reference: path="/package/class[@name='SpendRequestApprovalDetailBodyViewModel']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lcom/caldeza/sce/approvals/shared/model/ApprovalsDetails;", "")]
		public unsafe global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalsDetails Component1 ()
		{
			// Calls Java component1, typed to return ApprovalsDetails, which matches the first
			// constructor parameter.
			const string __id = "component1.()Lcom/caldeza/sce/approvals/shared/model/ApprovalsDetails;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalsDetails> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/package/class[@name='SpendRequestApprovalDetailBodyViewModel']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinkedImage>? Component2 ()
		{
			// Calls Java component2; its LinkedImage list type matches the second constructor
			// parameter, and the result may be null.
			const string __id = "component2.()Ljava/util/List;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinkedImage>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/package/class[@name='SpendRequestApprovalDetailBodyViewModel']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinesGroupedBySpendWizard>? Component3 ()
		{
			// Calls Java component3, typed like the third constructor parameter, the coding lines.
			const string __id = "component3.()Ljava/util/List;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinesGroupedBySpendWizard>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/package/class[@name='SpendRequestApprovalDetailBodyViewModel']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalPolicyAlert>? Component4 ()
		{
			// Calls Java component4, typed like the fourth constructor parameter, the policy
			// alerts.
			const string __id = "component4.()Ljava/util/List;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalPolicyAlert>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/package/class[@name='SpendRequestApprovalDetailBodyViewModel']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.CommunicationHistory>? Component5 ()
		{
			// Calls Java component5, typed like the fifth constructor parameter, the communication
			// history.
			const string __id = "component5.()Ljava/util/List;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.CommunicationHistory>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/package/class[@name='SpendRequestApprovalDetailBodyViewModel']/method[@name='component6' and count(parameter)=0]"
		[Register ("component6", "()Lcom/caldeza/sce/approvals/shared/viewmodel/ApprovalRuleCardListViewModel;", "")]
		public unsafe global::Com.Caldeza.Sce.Approvals.Shared.Viewmodel.ApprovalRuleCardListViewModel? Component6 ()
		{
			// Calls Java component6, typed like the sixth constructor parameter, the rule-card
			// view model, and may return null.
			const string __id = "component6.()Lcom/caldeza/sce/approvals/shared/viewmodel/ApprovalRuleCardListViewModel;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Viewmodel.ApprovalRuleCardListViewModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/package/class[@name='SpendRequestApprovalDetailBodyViewModel']/method[@name='copy' and count(parameter)=6 and parameter[1][@type='com.caldeza.sce.approvals.shared.model.ApprovalsDetails'] and parameter[2][@type='java.util.List'] and parameter[3][@type='java.util.List'] and parameter[4][@type='java.util.List'] and parameter[5][@type='java.util.List'] and parameter[6][@type='com.caldeza.sce.approvals.shared.viewmodel.ApprovalRuleCardListViewModel']]"
		[Register ("copy", "(Lcom/caldeza/sce/approvals/shared/model/ApprovalsDetails;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Lcom/caldeza/sce/approvals/shared/viewmodel/ApprovalRuleCardListViewModel;)Lcom/caldeza/sce/approvals/spendrequestapprovaldetail/viewmodel/SpendRequestApprovalDetailBodyViewModel;", "")]
		public unsafe global::Com.Caldeza.Sce.Approvals.Spendrequestapprovaldetail.Viewmodel.SpendRequestApprovalDetailBodyViewModel Copy (global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalsDetails? details, global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinkedImage>? linkedImages, global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinesGroupedBySpendWizard>? codingLines, global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalPolicyAlert>? policyAlerts, global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.CommunicationHistory>? communicationHistory, global::Com.Caldeza.Sce.Approvals.Shared.Viewmodel.ApprovalRuleCardListViewModel? approvalRuleCardListViewModel)
		{
			// Copy marshals its arguments exactly as the six-argument constructor does, but calls
			// Java copy on this instance instead of creating an instance directly.
			IntPtr native_linkedImages = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinkedImage>.ToLocalJniHandle (linkedImages);
			IntPtr native_codingLines = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinesGroupedBySpendWizard>.ToLocalJniHandle (codingLines);
			IntPtr native_policyAlerts = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalPolicyAlert>.ToLocalJniHandle (policyAlerts);
			IntPtr native_communicationHistory = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.CommunicationHistory>.ToLocalJniHandle (communicationHistory);
			try {
				// Same six-slot argument layout as the constructor, in JNI signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((details == null) ? IntPtr.Zero : ((global::Java.Lang.Object) details).Handle);
				__args [1] = new JniArgumentValue (native_linkedImages);
				__args [2] = new JniArgumentValue (native_codingLines);
				__args [3] = new JniArgumentValue (native_policyAlerts);
				__args [4] = new JniArgumentValue (native_communicationHistory);
				__args [5] = new JniArgumentValue ((approvalRuleCardListViewModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) approvalRuleCardListViewModel).Handle);
				// The key includes the return type, the SpendRequestApprovalDetailBodyViewModel
				// class, as part of the signature.
				const string __id = "copy.(Lcom/caldeza/sce/approvals/shared/model/ApprovalsDetails;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Lcom/caldeza/sce/approvals/shared/viewmodel/ApprovalRuleCardListViewModel;)Lcom/caldeza/sce/approvals/spendrequestapprovaldetail/viewmodel/SpendRequestApprovalDetailBodyViewModel;";
				try {
					// Invokes copy nonvirtually on this instance with all six arguments and
					// receives a reference to the resulting Java object.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps the returned Java object as a managed peer that owns the returned
					// local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Spendrequestapprovaldetail.Viewmodel.SpendRequestApprovalDetailBodyViewModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			} finally {
				// The outer finally runs after the inner return has been evaluated, so the list
				// references are freed only after the result has been wrapped.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_linkedImages);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_codingLines);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_policyAlerts);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_communicationHistory);
				// Keeps each argument's managed peer alive until the copy call has returned.
				global::System.GC.KeepAlive (details);
				global::System.GC.KeepAlive (linkedImages);
				global::System.GC.KeepAlive (codingLines);
				global::System.GC.KeepAlive (policyAlerts);
				global::System.GC.KeepAlive (communicationHistory);
				global::System.GC.KeepAlive (approvalRuleCardListViewModel);
			}
		}

	}
}
