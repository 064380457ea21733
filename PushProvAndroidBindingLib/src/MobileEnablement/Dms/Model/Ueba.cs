/*
 * Wraps a Java value object, marked Java-serializable through ISerializable, that holds a
 * UebaSource and two strings, an id and a data payload. Managed code can build one empty or from
 * those three values. Either constructor creates the Java instance and binds this peer to it. Each
 * read then calls the matching Java getter or componentN method non-virtually by name and
 * signature. Copy calls Java copy with three values and wraps the Ueba it returns. Every Java call
 * goes through the static _members, which every instance shares.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.MobileEnablement.Dms.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='Ueba']"
	[global::Android.Runtime.Register ("com/caldeza/mobileEnablement/dms/model/Ueba", DoNotGenerateAcw=true)]
	public sealed class Ueba : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Resolves and caches the Java class and its member IDs for this type. Lookups are keyed
		/// by the name-and-signature strings in each __id constant.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileEnablement/dms/model/Ueba", typeof (Ueba));

		/// <summary>
		/// The 'new' modifier hides the base class_ref, so code referring to Ueba.class_ref gets
		/// the Java class held by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <inherit />
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <inherit />
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is okay to call IsAssignableFrom before trimming")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <inherit />
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is okay to call IsAssignableFrom before trimming")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java Ueba reference it already holds; transfer decides
		/// whether this wrapper takes over that reference.
		/// </summary>
		internal Ueba (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='Ueba']/constructor[@name='Ueba' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Ueba () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle is already set when this peer is being bound to an existing Java object. In
			// that case no second Java instance is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// StartCreateInstance produces the Java object for the "()V" signature and returns its
			// reference. SetHandle takes ownership of that local reference, and
			// FinishCreateInstance completes construction with the same signature.
			JniObjectReference __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='Ueba']/constructor[@name='Ueba' and count(parameter)=3 and parameter[1][@type='com.caldeza.mobileEnablement.dms.model.UebaSource'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Lcom/caldeza/mobileEnablement/dms/model/UebaSource;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe Ueba (global::Com.Caldeza.MobileEnablement.Dms.Model.UebaSource? uebaSource, string? uebaId, string? uebaData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/caldeza/mobileEnablement/dms/model/UebaSource;Ljava/lang/String;Ljava/lang/String;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Java string copies of both strings are made before the try block. The finally block
			// then frees both local references whether construction succeeds or throws.
			IntPtr native_uebaId = JNIEnv.NewString (uebaId);
			IntPtr native_uebaData = JNIEnv.NewString (uebaData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Arguments follow the Java constructor's order: the source handle (zero for null,
				// which Java sees as null), then id, then data.
				__args [0] = new JniArgumentValue (uebaSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) uebaSource).Handle);
				__args [1] = new JniArgumentValue (native_uebaId);
				__args [2] = new JniArgumentValue (native_uebaData);
				JniObjectReference __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_uebaId);
				JNIEnv.DeleteLocalRef (native_uebaData);
				// Keeps the managed uebaSource wrapper reachable until the Java call has finished.
				// The argument array holds only its raw handle, so collecting the wrapper earlier
				// could release that reference mid-call.
				GC.KeepAlive (uebaSource);
			}
		}

		public unsafe string UebaData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='Ueba']/method[@name='getUebaData' and count(parameter)=0]"
			[Register ("getUebaData", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getUebaData.()Ljava/lang/String;";
				// Calls getUebaData on the Ueba class without virtual dispatch. GetString reads
				// the result and, through TransferLocalRef, releases the returned local reference.
				JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe string UebaId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='Ueba']/method[@name='getUebaId' and count(parameter)=0]"
			[Register ("getUebaId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getUebaId.()Ljava/lang/String;";
				JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe global::Com.Caldeza.MobileEnablement.Dms.Model.UebaSource UebaSource {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='Ueba']/method[@name='getUebaSource' and count(parameter)=0]"
			[Register ("getUebaSource", "()Lcom/caldeza/mobileEnablement/dms/model/UebaSource;", "")]
			get {
				const string __id = "getUebaSource.()Lcom/caldeza/mobileEnablement/dms/model/UebaSource;";
				JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The reference to the returned enum constant passes to its UebaSource wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Dms.Model.UebaSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='Ueba']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lcom/caldeza/mobileEnablement/dms/model/UebaSource;", "")]
		public unsafe global::Com.Caldeza.MobileEnablement.Dms.Model.UebaSource Component1 ()
		{
			// component1 through component3 have the same types, in the same order, as the
			// three-argument constructor's parameters: the source, then two strings.
			const string __id = "component1.()Lcom/caldeza/mobileEnablement/dms/model/UebaSource;";
			JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Dms.Model.UebaSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='Ueba']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
			JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='Ueba']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string Component3 ()
		{
			const string __id = "component3.()Ljava/lang/String;";
			JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='Ueba']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='com.caldeza.mobileEnablement.dms.model.UebaSource'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("copy", "(Lcom/caldeza/mobileEnablement/dms/model/UebaSource;Ljava/lang/String;Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/Ueba;", "")]
		public unsafe global::Com.Caldeza.MobileEnablement.Dms.Model.Ueba Copy (global::Com.Caldeza.MobileEnablement.Dms.Model.UebaSource? uebaSource, string? uebaId, string? uebaData)
		{
			// Uses the constructor's argument pattern: temporary Java strings freed in finally, a
			// zero handle for a null source, and KeepAlive on the source wrapper.
			const string __id = "copy.(Lcom/caldeza/mobileEnablement/dms/model/UebaSource;Ljava/lang/String;Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/Ueba;";
			IntPtr native_uebaId = JNIEnv.NewString (uebaId);
			IntPtr native_uebaData = JNIEnv.NewString (uebaData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (uebaSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) uebaSource).Handle);
				__args [1] = new JniArgumentValue (native_uebaId);
				__args [2] = new JniArgumentValue (native_uebaData);
				JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The returned Ueba reference is owned by the wrapper handed back to the caller.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Dms.Model.Ueba> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_uebaId);
				JNIEnv.DeleteLocalRef (native_uebaData);
				GC.KeepAlive (uebaSource);
			}
		}

	}
}
