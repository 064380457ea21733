/*
 * Wraps a Java object holding a required flag and a list of Requirement items, converting between
 * managed IList values and Java lists at the boundary. Outgoing lists go through
 * JavaList<Requirement>.ToLocalJniHandle, which yields a local Java list reference that the
 * finally block deletes. Incoming lists come back through FromJniHandle, which takes over the
 * returned reference. The constructor and Copy share this argument handling, and every call
 * resolves its Java method through the static _members table.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Virtualcard.Shared.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='NameScreeningDetails']"
	[global::Android.Runtime.Register ("com/caldeza/sce/virtualcard/shared/model/NameScreeningDetails", DoNotGenerateAcw=true)]
	public sealed class NameScreeningDetails : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for NameScreeningDetails from the shared peer table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base class this type's lookup table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type paired with ThresholdClass; both come from _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, as GetObject does when other types return a
		/// NameScreeningDetails.
		/// </summary>
		internal NameScreeningDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='NameScreeningDetails']/constructor[@name='NameScreeningDetails' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.util.List&lt;com.caldeza.sce.virtualcard.shared.model.Requirement&gt;']]"
		[Register (".ctor", "(ZLjava/util/List;)V", "")]
		public unsafe NameScreeningDetails (bool isRequired, global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Virtualcard.Shared.Model.Requirement?> requirements) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Avoids building a second Java object when the base constructor already attached one.
			if (Handle != IntPtr.Zero)
				return;

			// Created before the try so the finally block can delete it; the Java list reference
			// exists only for this constructor call.
			IntPtr native_requirements = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Virtualcard.Shared.Model.Requirement>.ToLocalJniHandle (requirements);
			try {
				// Two slots in signature order (ZLjava/util/List;)V: the flag first, then the
				// list.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (isRequired);
				__args [1] = new JniArgumentValue (native_requirements);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ZLjava/util/List;)V", this.GetType (), __args);
				// The peer takes over the new reference before FinishCreateInstance runs the Java
				// constructor.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ZLjava/util/List;)V", this, __args);
			} finally {
				// Deletes the temporary list reference whether or not construction succeeded.
				JNIEnv.DeleteLocalRef (native_requirements);
				// Keeps the managed list, and any Java object behind it, reachable until the call
				// has returned.
				global::System.GC.KeepAlive (requirements);
			}
		}

		/// <summary>
		/// The class name must match Register, because all members resolve through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/virtualcard/shared/model/NameScreeningDetails", typeof (NameScreeningDetails));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='NameScreeningDetails']/method[@name='isRequired' and count(parameter)=0]"
		public unsafe bool IsRequired {
			[Register ("isRequired", "()Z", "")]
			get {
				const string __id = "isRequired.()Z";
				// Direct call to isRequired on this Java class.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='NameScreeningDetails']/method[@name='getRequirements' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Virtualcard.Shared.Model.Requirement?> Requirements {
			[Register ("getRequirements", "()Ljava/util/List;", "")]
			get {
				const string __id = "getRequirements.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// FromJniHandle wraps the returned Java list as an IList and takes over its local
				// reference.
				return global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Virtualcard.Shared.Model.Requirement>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='NameScreeningDetails']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Z", "")]
		public unsafe bool Component1 ()
		{
			const string __id = "component1.()Z";
			// Same flag as IsRequired, read through component1.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='NameScreeningDetails']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Virtualcard.Shared.Model.Requirement?> Component2 ()
		{
			const string __id = "component2.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Same list as Requirements, read through component2; each call wraps the reference
			// Java returns for that call.
			return global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Virtualcard.Shared.Model.Requirement>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='NameScreeningDetails']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.util.List&lt;com.caldeza.sce.virtualcard.shared.model.Requirement&gt;']]"
		[Register ("copy", "(ZLjava/util/List;)Lcom/caldeza/sce/virtualcard/shared/model/NameScreeningDetails;", "")]
		public unsafe global::Com.Caldeza.Sce.Virtualcard.Shared.Model.NameScreeningDetails Copy (bool isRequired, global::System.Collections.Generic.IList<global::Com.Caldeza.Sce.Virtualcard.Shared.Model.Requirement?> requirements)
		{
			// Each Copy call converts requirements into a new Java list reference, which the
			// finally block deletes.
			IntPtr native_requirements = global::Android.Runtime.JavaList<global::Com.Caldeza.Sce.Virtualcard.Shared.Model.Requirement>.ToLocalJniHandle (requirements);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (isRequired);
				__args [1] = new JniArgumentValue (native_requirements);
				// Calls copy on this object with the new flag and list and receives a new
				// NameScreeningDetails reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(ZLjava/util/List;)Lcom/caldeza/sce/virtualcard/shared/model/NameScreeningDetails;", this, __args);
				// GetObject wraps the result as a managed peer, and the ! asserts it is non-null.
				return global::Java.Lang.Object.GetObject<Com.Caldeza.Sce.Virtualcard.Shared.Model.NameScreeningDetails> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_requirements);
				// Keeps the passed list reachable until the copy call has returned.
				global::System.GC.KeepAlive (requirements);
			}
		}

	}
}
