/*
 * Exposes a Java object holding two int values, a string and a java.util.List of
 * SpendWizardQuestion peers to managed code, and forwards each constructor, property, component
 * and copy call to the matching Java method over JNI. All members share the static _members table,
 * which finds the Java class and resolves methods by name-and-signature keys such as
 * "getLinkedParentId.()I". Managed strings and lists become JNI local references before a call,
 * and finally blocks delete those references afterwards. Java results come back as local
 * references, and ownership of each one passes to the helper that converts it. The internal handle
 * constructor lets the runtime wrap Java instances that this code did not create, such as the
 * result of Copy.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Approvals.Shared.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='LinkedSpendWizard']"
	[global::Android.Runtime.Register ("com/caldeza/sce/approvals/shared/model/LinkedSpendWizard", DoNotGenerateAcw=true)]
	public sealed partial class LinkedSpendWizard : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the Java class, read from the same peer-members table that every
		/// member here uses.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Built once for the type from the slash-separated JNI class name and the managed type.
		/// Every getter, setter and call below looks up its Java method through this object, so the
		/// name must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/caldeza/sce/approvals/shared/model/LinkedSpendWizard", typeof (LinkedSpendWizard));

		/// <summary>
		/// Exposes the shared table through the base type's virtual property. It is hidden from the
		/// debugger and from editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the base type. Both read the shared table, so they always describe the same class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is an auto-generated method.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1513:Use ObjectDisposedException throw helper", Justification = "This is an auto-generated method.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is an auto-generated method.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1513:Use ObjectDisposedException throw helper", Justification = "This is an auto-generated method.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This type overrides the JNI lifecycle of its base type. This constructor participates in the JNI
		// lifecycle and must not invoke any virtual methods or properties.
		internal LinkedSpendWizard (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='LinkedSpendWizard']/constructor[@name='LinkedSpendWizard' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.List']]"
		[global::Android.Runtime.Register (".ctor", "(IILjava/lang/String;Ljava/util/List;)V", "")]
		public unsafe LinkedSpendWizard (int linkedParentId, int linkedParentNum, string? linkedParentQuestionText, global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.SpendWizardQuestion>? mappedChildSpendwizard) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this peer, so the
			// constructor returns instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Both reference arguments are turned into JNI local references first. The finally
			// block deletes them once the Java constructor has run or thrown.
			IntPtr native_linkedParentQuestionText = JNIEnv.NewString (linkedParentQuestionText);
			IntPtr native_mappedChildSpendwizard = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.SpendWizardQuestion>.ToLocalJniHandle (mappedChildSpendwizard);
			try {
				// The slot order must follow "(IILjava/lang/String;Ljava/util/List;)V". Slots 0
				// and 1 hold the two ints (I), slot 2 the String and slot 3 the List, and V means
				// nothing is returned. Reordering the slots without changing the signature would
				// hand Java values of the wrong types.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (linkedParentId);
				__args [1] = new JniArgumentValue (linkedParentNum);
				__args [2] = new JniArgumentValue (native_linkedParentQuestionText);
				__args [3] = new JniArgumentValue (native_mappedChildSpendwizard);
				// StartCreateInstance yields the new Java object's reference for this signature
				// and runtime type. SetHandle then gives this peer ownership of that local
				// reference (TransferLocalRef). Only after that does FinishCreateInstance complete
				// construction with the same arguments, so the peer is already bound while the
				// Java constructor finishes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(IILjava/lang/String;Ljava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IILjava/lang/String;Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_linkedParentQuestionText);
				JNIEnv.DeleteLocalRef (native_mappedChildSpendwizard);
				// Keeps the managed list reachable until the JNI call is over. Its handle was
				// passed as a raw pointer, and the collector cannot see that use.
				GC.KeepAlive (mappedChildSpendwizard);
			}
		}

		/// <summary>
		/// Each get or set is a live JNI call on the Java object. No value is cached on the managed
		/// side, so a read returns whatever the Java getter returns at that moment.
		/// </summary>
		public unsafe int LinkedParentId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='LinkedSpendWizard']/method[@name='getLinkedParentId' and count(parameter)=0]"
			[Register ("getLinkedParentId", "()I", "")]
			get {
				// The key is the method name, a dot, then the JNI signature; "()I" means no
				// arguments and an int result. A nonvirtual invocation calls exactly the method
				// declared on this Java class.
				const string __id = "getLinkedParentId.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='LinkedSpendWizard']/method[@name='setLinkedParentId' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setLinkedParentId", "(I)V", "")]
			set {
				const string __id = "setLinkedParentId.(I)V";
				// One argument slot for the int, because "(I)V" takes an int and returns void.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Follows the same live get/set pattern as LinkedParentId, against getLinkedParentNum and
		/// setLinkedParentNum.
		/// </summary>
		public unsafe int LinkedParentNum {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='LinkedSpendWizard']/method[@name='getLinkedParentNum' and count(parameter)=0]"
			[Register ("getLinkedParentNum", "()I", "")]
			get {
				const string __id = "getLinkedParentNum.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='LinkedSpendWizard']/method[@name='setLinkedParentNum' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setLinkedParentNum", "(I)V", "")]
			set {
				const string __id = "setLinkedParentNum.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The getter's result arrives as a local reference, and GetString takes ownership of it,
		/// converts it and frees it. The setter builds a Java string, passes it, and deletes that
		/// reference in finally.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1508:Avoid dead conditional code", Justification = "Xamarin.Android generated binding restriction.")]
		public unsafe string? LinkedParentQuestionText {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='LinkedSpendWizard']/method[@name='getLinkedParentQuestionText' and count(parameter)=0]"
			[Register ("getLinkedParentQuestionText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getLinkedParentQuestionText.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='LinkedSpendWizard']/method[@name='setLinkedParentQuestionText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setLinkedParentQuestionText", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setLinkedParentQuestionText.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The getter wraps the returned java.util.List reference as a managed IList of
		/// SpendWizardQuestion peers and takes ownership of that local reference. The setter
		/// converts the managed list into a local list reference, which is deleted in finally.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1508:Avoid dead conditional code", Justification = "Xamarin.Android generated binding restriction.")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.SpendWizardQuestion>? MappedChildSpendwizard {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='LinkedSpendWizard']/method[@name='getMappedChildSpendwizard' and count(parameter)=0]"
			[Register ("getMappedChildSpendwizard", "()Ljava/util/List;", "")]
			get {
				const string __id = "getMappedChildSpendwizard.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.SpendWizardQuestion>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='LinkedSpendWizard']/method[@name='setMappedChildSpendwizard' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register ("setMappedChildSpendwizard", "(Ljava/util/List;)V", "")]
			set {
				const string __id = "setMappedChildSpendwizard.(Ljava/util/List;)V";
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.SpendWizardQuestion>.ToLocalJniHandle (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					// As in the constructor, the managed list must stay reachable until Java has
					// received its handle.
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='LinkedSpendWizard']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()I", "")]
		public unsafe int Component1 ()
		{
			// Component1 through Component4 follow the constructor's parameter types in order: two
			// int results, then a String, then a List. Each is a nonvirtual Java call with no
			// arguments.
			const string __id = "component1.()I";
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='LinkedSpendWizard']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()I", "")]
		public unsafe int Component2 ()
		{
			const string __id = "component2.()I";
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1508:Avoid dead conditional code", Justification = "Xamarin.Android generated binding restriction.")]
		[Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string? Component3 ()
		{
			const string __id = "component3.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// The string result is converted and its local reference freed by GetString, as in the
			// LinkedParentQuestionText getter.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1508:Avoid dead conditional code", Justification = "Xamarin.Android generated binding restriction.")]
		[Register ("component4", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.SpendWizardQuestion>? Component4 ()
		{
			const string __id = "component4.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// The list result is wrapped the same way as in the MappedChildSpendwizard getter,
			// with the local reference handed over.
			return global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.SpendWizardQuestion>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='LinkedSpendWizard']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.List']]"
		[Register ("copy", "(IILjava/lang/String;Ljava/util/List;)Lcom/caldeza/sce/approvals/shared/model/LinkedSpendWizard;", "")]
		public unsafe global::Com.Caldeza.Sce.Approvals.Shared.Model.LinkedSpendWizard Copy (int linkedParentId, int linkedParentNum, string? linkedParentQuestionText, global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Approvals.Shared.Model.SpendWizardQuestion>? mappedChildSpendwizard)
		{
			// Copy passes four values to the Java copy method, in the same slot order as the
			// constructor. Its signature ends in the LinkedSpendWizard class descriptor, so the
			// result is an object reference.
			const string __id = "copy.(IILjava/lang/String;Ljava/util/List;)Lcom/caldeza/sce/approvals/shared/model/LinkedSpendWizard;";
			IntPtr native_linkedParentQuestionText = JNIEnv.NewString (linkedParentQuestionText);
			IntPtr native_mappedChildSpendwizard = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Approvals.Shared.Model.SpendWizardQuestion>.ToLocalJniHandle (mappedChildSpendwizard);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (linkedParentId);
				__args [1] = new JniArgumentValue (linkedParentNum);
				__args [2] = new JniArgumentValue (native_linkedParentQuestionText);
				__args [3] = new JniArgumentValue (native_mappedChildSpendwizard);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject returns the managed peer for the returned reference and creates one
				// through the internal handle constructor when none exists. The trailing ! only
				// silences the compiler's null warning and adds no runtime check.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.LinkedSpendWizard> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_linkedParentQuestionText);
				JNIEnv.DeleteLocalRef (native_mappedChildSpendwizard);
				// Keeps the argument list alive until Copy's JNI call has finished.
				GC.KeepAlive (mappedChildSpendwizard);
			}
		}
	}
}
