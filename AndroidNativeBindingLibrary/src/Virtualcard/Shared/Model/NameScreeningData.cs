/*
 * Wraps a Java object holding a RequestSource, a string id and a NameScreeningDetails. Managed
 * code builds it by passing all three values to the Java constructor, reads them back through
 * getters or the matching componentN methods, and asks Java for a changed copy. The constructor
 * and Copy prepare arguments the same way. The id becomes a new local string reference that the
 * finally block deletes, the two objects are passed by their existing handles, and GC.KeepAlive
 * keeps both peers reachable until the call returns. Results arrive as local references that
 * GetString or GetObject takes over.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Virtualcard.Shared.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='NameScreeningData']"
	[global::Android.Runtime.Register ("com/caldeza/sce/virtualcard/shared/model/NameScreeningData", DoNotGenerateAcw=true)]
	public sealed class NameScreeningData : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle of NameScreeningData, read from the static peer table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Points the base class at this type's method and class lookups.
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
			// Managed type paired with the Java class handle above; the base class uses the two
			// together.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java NameScreeningData reference; the transfer value decides whether
		/// the wrapper takes ownership of it.
		/// </summary>
		internal NameScreeningData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='NameScreeningData']/constructor[@name='NameScreeningData' and count(parameter)=3 and parameter[1][@type='com.caldeza.sce.virtualcard.shared.model.RequestSource'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.caldeza.sce.virtualcard.shared.model.NameScreeningDetails']]"
		[Register (".ctor", "(Lcom/caldeza/sce/virtualcard/shared/model/RequestSource;Ljava/lang/String;Lcom/caldeza/sce/virtualcard/shared/model/NameScreeningDetails;)V", "")]
		public unsafe NameScreeningData (global::Com.Caldeza.Sce.Virtualcard.Shared.Model.RequestSource requestSource, string? id, global::Com.Caldeza.Sce.Virtualcard.Shared.Model.NameScreeningDetails nameScreeningDetails) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor left a handle in place, a Java object already backs this
			// peer and no second one is made.
			if (Handle != IntPtr.Zero)
				return;

			// The id is turned into a Java string before the try, so the finally block below can
			// always delete it.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				// Three slots, ordered as in the signature (RequestSource, String,
				// NameScreeningDetails); swapping any two would pass a handle of the wrong Java
				// type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Although the parameter is not declared nullable, a null still reaches Java as a
				// zero handle rather than throwing here.
				__args [0] = new JniArgumentValue ((requestSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) requestSource).Handle);
				__args [1] = new JniArgumentValue (native_id);
				__args [2] = new JniArgumentValue ((nameScreeningDetails == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nameScreeningDetails).Handle);
				// StartCreateInstance receives this.GetType() so the runtime can compare it with
				// the bound type; because the class is sealed, it is always NameScreeningData
				// here.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/caldeza/sce/virtualcard/shared/model/RequestSource;Ljava/lang/String;Lcom/caldeza/sce/virtualcard/shared/model/NameScreeningDetails;)V", this.GetType (), __args);
				// The new local reference is handed to this peer, which then owns it;
				// FinishCreateInstance comes after, so the Java constructor runs on an object
				// already bound here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/caldeza/sce/virtualcard/shared/model/RequestSource;Ljava/lang/String;Lcom/caldeza/sce/virtualcard/shared/model/NameScreeningDetails;)V", this, __args);
			} finally {
				// Deletes only the temporary id string; the two object handles belong to their
				// peers and are left alone.
				JNIEnv.DeleteLocalRef (native_id);
				// Holds requestSource reachable until after the JNI call so its handle stays valid
				// while Java uses it.
				global::System.GC.KeepAlive (requestSource);
				global::System.GC.KeepAlive (nameScreeningDetails);
			}
		}

		/// <summary>
		/// The name must equal the Register name, since the getters and methods below all look up
		/// their Java methods through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/virtualcard/shared/model/NameScreeningData", typeof (NameScreeningData));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='NameScreeningData']/method[@name='getId' and count(parameter)=0]"
		public unsafe string Id {
			[Register ("getId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The ! asserts a non-null string, matching the non-nullable property type;
				// GetString also frees the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='NameScreeningData']/method[@name='getNameScreeningDetails' and count(parameter)=0]"
		public unsafe global::Com.Caldeza.Sce.Virtualcard.Shared.Model.NameScreeningDetails NameScreeningDetails {
			[Register ("getNameScreeningDetails", "()Lcom/caldeza/sce/virtualcard/shared/model/NameScreeningDetails;", "")]
			get {
				const string __id = "getNameScreeningDetails.()Lcom/caldeza/sce/virtualcard/shared/model/NameScreeningDetails;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned details in a managed peer and takes over the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Virtualcard.Shared.Model.NameScreeningDetails> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='NameScreeningData']/method[@name='getRequestSource' and count(parameter)=0]"
		public unsafe global::Com.Caldeza.Sce.Virtualcard.Shared.Model.RequestSource RequestSource {
			[Register ("getRequestSource", "()Lcom/caldeza/sce/virtualcard/shared/model/RequestSource;", "")]
			get {
				const string __id = "getRequestSource.()Lcom/caldeza/sce/virtualcard/shared/model/RequestSource;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same pattern for RequestSource: the Java getter's result is wrapped, and its
				// local reference passes to the peer.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Virtualcard.Shared.Model.RequestSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='NameScreeningData']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lcom/caldeza/sce/virtualcard/shared/model/RequestSource;", "")]
		public unsafe global::Com.Caldeza.Sce.Virtualcard.Shared.Model.RequestSource Component1 ()
		{
			const string __id = "component1.()Lcom/caldeza/sce/virtualcard/shared/model/RequestSource;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Returns the same kind of value as the RequestSource property, via component1 instead
			// of getRequestSource.
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Virtualcard.Shared.Model.RequestSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='NameScreeningData']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Matches Id, but reads through component2.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='NameScreeningData']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Lcom/caldeza/sce/virtualcard/shared/model/NameScreeningDetails;", "")]
		public unsafe global::Com.Caldeza.Sce.Virtualcard.Shared.Model.NameScreeningDetails Component3 ()
		{
			const string __id = "component3.()Lcom/caldeza/sce/virtualcard/shared/model/NameScreeningDetails;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Matches NameScreeningDetails, but reads through component3.
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Virtualcard.Shared.Model.NameScreeningDetails> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='NameScreeningData']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='com.caldeza.sce.virtualcard.shared.model.RequestSource'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.caldeza.sce.virtualcard.shared.model.NameScreeningDetails']]"
		[Register ("copy", "(Lcom/caldeza/sce/virtualcard/shared/model/RequestSource;Ljava/lang/String;Lcom/caldeza/sce/virtualcard/shared/model/NameScreeningDetails;)Lcom/caldeza/sce/virtualcard/shared/model/NameScreeningData;", "")]
		public unsafe global::Com.Caldeza.Sce.Virtualcard.Shared.Model.NameScreeningData Copy (global::Com.Caldeza.Sce.Virtualcard.Shared.Model.RequestSource requestSource, string? id, global::Com.Caldeza.Sce.Virtualcard.Shared.Model.NameScreeningDetails nameScreeningDetails)
		{
			// A fresh id string is made for each Copy call and deleted in the finally block, even
			// if the call throws.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Arguments follow the same order and null rule as in the constructor.
				__args [0] = new JniArgumentValue ((requestSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) requestSource).Handle);
				__args [1] = new JniArgumentValue (native_id);
				__args [2] = new JniArgumentValue ((nameScreeningDetails == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nameScreeningDetails).Handle);
				// Calls copy on this instance, nonvirtually, with the three new values; the
				// signature also fixes the return type as NameScreeningData.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Lcom/caldeza/sce/virtualcard/shared/model/RequestSource;Ljava/lang/String;Lcom/caldeza/sce/virtualcard/shared/model/NameScreeningDetails;)Lcom/caldeza/sce/virtualcard/shared/model/NameScreeningData;", this, __args);
				// The result is wrapped as a managed NameScreeningData peer, and the ! asserts it
				// is non-null.
				return global::Java.Lang.Object.GetObject<Com.Caldeza.Sce.Virtualcard.Shared.Model.NameScreeningData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the temporary string, and the two KeepAlive calls hold both object
				// arguments until the end of the call.
				JNIEnv.DeleteLocalRef (native_id);
				global::System.GC.KeepAlive (requestSource);
				global::System.GC.KeepAlive (nameScreeningDetails);
			}
		}

	}
}
