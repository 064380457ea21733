/*
 * Wraps a Java object that holds one details value and four typed lists: linked images, coding
 * lines, policy alerts and communication history. It reads and rebuilds that object through JNI.
 * The static `_members` table resolves the Java class and its methods, and every property,
 * `ComponentN` method and `Copy` calls a Java method through it by a "name.signature" key, on this
 * instance's handle. Managed lists going into Java become local list references that a `finally`
 * block deletes. Java objects coming back are wrapped with `TransferLocalRef`, so the wrapper owns
 * the returned local reference. Instances either wrap an existing handle through the internal
 * constructor or create a new Java object through the five-argument constructor.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Approvals.Shared.Model
{
	/// <summary>
	/// `Register` ties this managed type to the Java class of the same path. `DoNotGenerateAcw =
	/// true` tells the Android build not to emit a callable-wrapper Java class, because the Java
	/// class already exists and is only being bound.
	/// </summary>
	[global::Android.Runtime.Register ("com/caldeza/sce/approvals/shared/model/TransactionApprovalDetailsResponse", DoNotGenerateAcw = true)]
	public sealed class TransactionApprovalDetailsResponse : global::Java.Lang.Object {

		/// <summary>
		/// Lookup table shared by every instance: it resolves the Java class named here and the
		/// method IDs used below. A class path or signature string that does not match the Java
		/// side fails at run time on first use, not at compile time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/approvals/shared/model/TransactionApprovalDetailsResponse", typeof (TransactionApprovalDetailsResponse));

		/// <summary>
		/// Raw JNI class handle, taken from the same peer type as `ThresholdClass`. `new` hides the
		/// base class's member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands this class's own member table to the `Java.Lang.Object` base, so base-class JNI
		/// calls resolve against this Java class rather than a parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Tells the base class which Java class this wrapper binds, as the same handle that
		/// `class_ref` returns.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Managed counterpart of `ThresholdClass`: the managed type registered with `_members`.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used when a Java reference already exists and only needs a managed wrapper. `transfer`
		/// says whether the wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		internal TransactionApprovalDetailsResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='TransactionApprovalDetailsResponse']/constructor[@name='TransactionApprovalDetailsResponse' and count(parameter)=5 and parameter[1][@type='com.caldeza.sce.approvals.shared.model.TransactionApprovalDetails'] and parameter[2][@type='java.util.List&lt;com.caldeza.sce.approvals.shared.model.LinkedImage&gt;'] and parameter[3][@type='java.util.List&lt;com.caldeza.sce.approvals.shared.model.LinesGroupedBySpendWizard&gt;'] and parameter[4][@type='java.util.List&lt;com.caldeza.sce.approvals.shared.model.ApprovalPolicyAlert&gt;'] and parameter[5][@type='java.util.List&lt;com.caldeza.sce.approvals.shared.model.CommunicationHistory&gt;']]"
		[Register (".ctor", "(Lcom/caldeza/sce/approvals/shared/model/TransactionApprovalDetails;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;)V", "")]
		public unsafe TransactionApprovalDetailsResponse (global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionApprovalDetails? details, global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinkedImage?>? linkedImages, global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinesGroupedBySpendWizard?>? codingLines, global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalPolicyAlert?>? policyAlerts, global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.CommunicationHistory?>? communicationHistory) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is given `IntPtr.Zero`, so a non-zero handle here means a Java
			// object was already attached before this body ran. Returning avoids creating a second
			// Java object and overwriting that handle.
			if (Handle != IntPtr.Zero)
				return;

			// Each managed list is turned into a Java list local reference before the call. These
			// four handles are owned here and must be deleted in the `finally` block below.
			IntPtr native_linkedImages = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinkedImage?>.ToLocalJniHandle (linkedImages);

			IntPtr native_codingLines = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinesGroupedBySpendWizard?>.ToLocalJniHandle (codingLines);

			IntPtr native_policyAlerts = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalPolicyAlert?>.ToLocalJniHandle (policyAlerts);

			IntPtr native_communicationHistory = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.CommunicationHistory?>.ToLocalJniHandle (communicationHistory);
			// The `try` covers the JNI calls, so the four local references are released even if
			// the Java constructor throws.
			try {
				// One slot per Java parameter. The slot order must match the signature string
				// passed to `StartCreateInstance` and `FinishCreateInstance`, or Java receives
				// arguments of the wrong type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// `details` is passed by its existing handle rather than converted, so it needs no
				// local-reference cleanup. A null `details` is sent as a Java null.
				__args [0] = new JniArgumentValue ((details == null) ? IntPtr.Zero : ((global::Java.Lang.Object) details).Handle);
				__args [1] = new JniArgumentValue (native_linkedImages);
				__args [2] = new JniArgumentValue (native_codingLines);
				__args [3] = new JniArgumentValue (native_policyAlerts);
				__args [4] = new JniArgumentValue (native_communicationHistory);
				// Creation is split in two so that the new Java object can be bound to this
				// wrapper through `SetHandle` between the steps. `StartCreateInstance`,
				// `SetHandle` and `FinishCreateInstance` must run in this order, with the same
				// signature and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/caldeza/sce/approvals/shared/model/TransactionApprovalDetails;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;)V", GetType (), __args);
				// `TransferLocalRef` makes the wrapper take over the returned local reference, so
				// it is not deleted here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/caldeza/sce/approvals/shared/model/TransactionApprovalDetails;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;)V", this, __args);
			} finally {
				// JNI local references are limited per native frame. Deleting them frees only
				// these references, not Java objects that the new instance holds through its own
				// fields.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_linkedImages);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_codingLines);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_policyAlerts);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_communicationHistory);
				// Keeps the managed arguments reachable until the JNI call has returned, so their
				// Java peers cannot be collected or finalized while their raw handles are still in
				// use.
				global::System.GC.KeepAlive (details);
				global::System.GC.KeepAlive (linkedImages);
				global::System.GC.KeepAlive (codingLines);
				global::System.GC.KeepAlive (policyAlerts);
				global::System.GC.KeepAlive (communicationHistory);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='TransactionApprovalDetailsResponse']/method[@name='getCodingLines' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinesGroupedBySpendWizard?>? CodingLines {
			// Binds this getter to the Java method with this name and JNI signature, which takes
			// no arguments and returns `java.util.List`.
			[global::Android.Runtime.Register ("getCodingLines", "()Ljava/util/List;", "")]
			get {
				// Key format is "name.signature". It must match the Java method exactly, because
				// `_members` resolves the method ID from it.
				const string __id = "getCodingLines.()Ljava/util/List;";
				// A non-virtual call with `null` arguments, since the method takes none. It runs
				// this class's implementation on the object behind `this` and needs a live handle.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned list handle and takes ownership of the local reference. Each
				// read repeats the JNI call and builds a new wrapper, so a caller reading it in a
				// loop should keep the result.
				return global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinesGroupedBySpendWizard?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='TransactionApprovalDetailsResponse']/method[@name='getCommunicationHistory' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.CommunicationHistory?>? CommunicationHistory {
			[global::Android.Runtime.Register ("getCommunicationHistory", "()Ljava/util/List;", "")]
			get {
				// Same lookup-and-invoke pattern as `CodingLines`, with the element type set to
				// communication history entries.
				const string __id = "getCommunicationHistory.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.CommunicationHistory?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='TransactionApprovalDetailsResponse']/method[@name='getDetails' and count(parameter)=0]"
		public unsafe global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionApprovalDetails? Details {
			// Unlike the list getters, this one returns a single Java object and is wrapped with
			// `GetObject` rather than `JavaList`.
			[global::Android.Runtime.Register ("getDetails", "()Lcom/caldeza/sce/approvals/shared/model/TransactionApprovalDetails;", "")]
			get {
				const string __id = "getDetails.()Lcom/caldeza/sce/approvals/shared/model/TransactionApprovalDetails;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// `GetObject` finds or creates the managed wrapper for the returned handle and
				// takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionApprovalDetails> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='TransactionApprovalDetailsResponse']/method[@name='getLinkedImages' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinkedImage?>? LinkedImages {
			// Same pattern as the other list getters, for linked images.
			[global::Android.Runtime.Register ("getLinkedImages", "()Ljava/util/List;", "")]
			get {
				const string __id = "getLinkedImages.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinkedImage?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='TransactionApprovalDetailsResponse']/method[@name='getPolicyAlerts' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalPolicyAlert?>? PolicyAlerts {
			// Same pattern as the other list getters, for policy alerts.
			[global::Android.Runtime.Register ("getPolicyAlerts", "()Ljava/util/List;", "")]
			get {
				const string __id = "getPolicyAlerts.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalPolicyAlert?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='TransactionApprovalDetailsResponse']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Lcom/caldeza/sce/approvals/shared/model/TransactionApprovalDetails;", "")]
		public unsafe global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionApprovalDetails? Component1 ()
		{
			// By its return type, `component1` corresponds to the first constructor parameter,
			// `details`. `component2` to `component5` follow the remaining constructor parameters
			// in order.
			const string __id = "component1.()Lcom/caldeza/sce/approvals/shared/model/TransactionApprovalDetails;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Wrapped the same way as `Details`, with ownership of the returned local reference
			// passing to the wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionApprovalDetails> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='TransactionApprovalDetailsResponse']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinkedImage?>? Component2 ()
		{
			// Returns the list type of the second constructor parameter, linked images.
			const string __id = "component2.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinkedImage?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='TransactionApprovalDetailsResponse']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinesGroupedBySpendWizard?>? Component3 ()
		{
			// Returns the list type of the third constructor parameter, coding lines.
			const string __id = "component3.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinesGroupedBySpendWizard?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='TransactionApprovalDetailsResponse']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalPolicyAlert?>? Component4 ()
		{
			// Returns the list type of the fourth constructor parameter, policy alerts.
			const string __id = "component4.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalPolicyAlert?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='TransactionApprovalDetailsResponse']/method[@name='component5' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component5", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.CommunicationHistory?>? Component5 ()
		{
			// Returns the list type of the fifth constructor parameter, communication history.
			const string __id = "component5.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.CommunicationHistory?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='TransactionApprovalDetailsResponse']/method[@name='copy' and count(parameter)=5 and parameter[1][@type='com.caldeza.sce.approvals.shared.model.TransactionApprovalDetails'] and parameter[2][@type='java.util.List&lt;com.caldeza.sce.approvals.shared.model.LinkedImage&gt;'] and parameter[3][@type='java.util.List&lt;com.caldeza.sce.approvals.shared.model.LinesGroupedBySpendWizard&gt;'] and parameter[4][@type='java.util.List&lt;com.caldeza.sce.approvals.shared.model.ApprovalPolicyAlert&gt;'] and parameter[5][@type='java.util.List&lt;com.caldeza.sce.approvals.shared.model.CommunicationHistory&gt;']]"
		[global::Android.Runtime.Register ("copy", "(Lcom/caldeza/sce/approvals/shared/model/TransactionApprovalDetails;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;)Lcom/caldeza/sce/approvals/shared/model/TransactionApprovalDetailsResponse;", "")]
		public unsafe global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionApprovalDetailsResponse? Copy (global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionApprovalDetails? details, global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinkedImage?>? linkedImages, global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinesGroupedBySpendWizard?>? codingLines, global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalPolicyAlert?>? policyAlerts, global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.CommunicationHistory?>? communicationHistory)
		{
			// `Copy` marshals its arguments exactly as the constructor does, but calls the Java
			// `copy` method on the current instance instead of creating an object directly. The
			// Java side builds the returned object.
			IntPtr native_linkedImages = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinkedImage?>.ToLocalJniHandle (linkedImages);

			IntPtr native_codingLines = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinesGroupedBySpendWizard?>.ToLocalJniHandle (codingLines);

			IntPtr native_policyAlerts = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.ApprovalPolicyAlert?>.ToLocalJniHandle (policyAlerts);

			IntPtr native_communicationHistory = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.CommunicationHistory?>.ToLocalJniHandle (communicationHistory);
			// The `try`/`finally` mirrors the constructor: the list local references are freed and
			// the managed arguments kept alive whether `copy` returns or throws.
			try {
				// Argument order must match the `copy` signature in `__id`: details first, then
				// the four lists in constructor order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// As in the constructor, a null `details` is sent as a Java null rather than
				// converted.
				__args [0] = new JniArgumentValue ((details == null) ? IntPtr.Zero : ((global::Java.Lang.Object) details).Handle);
				__args [1] = new JniArgumentValue (native_linkedImages);
				__args [2] = new JniArgumentValue (native_codingLines);
				__args [3] = new JniArgumentValue (native_policyAlerts);
				__args [4] = new JniArgumentValue (native_communicationHistory);
				const string __id = "copy.(Lcom/caldeza/sce/approvals/shared/model/TransactionApprovalDetails;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;)Lcom/caldeza/sce/approvals/shared/model/TransactionApprovalDetailsResponse;";
				// Invoked on `this`, so the current instance must still have a live handle. The
				// arguments are read only through `__args`, which is why the locals and
				// `KeepAlive` calls must stay valid until this returns.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The result is a separate Java object from `this`, wrapped with its own handle.
				// The wrapper takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.TransactionApprovalDetailsResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the four list local references created above. The returned object's
				// handle was already taken over by `GetObject`, so it is not deleted here.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_linkedImages);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_codingLines);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_policyAlerts);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_communicationHistory);
				// Keeps every managed argument reachable until after the Java call, matching the
				// constructor's cleanup.
				global::System.GC.KeepAlive (details);
				global::System.GC.KeepAlive (linkedImages);
				global::System.GC.KeepAlive (codingLines);
				global::System.GC.KeepAlive (policyAlerts);
				global::System.GC.KeepAlive (communicationHistory);
			}
		}

	}
}
