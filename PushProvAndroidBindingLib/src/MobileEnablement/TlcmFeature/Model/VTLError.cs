/*
 * Wraps a Java error object with four parts, so C# code can read them and create new errors. The
 * parts are a code, a description, a VTLErrorType and an optional correlation ID. Every getter and
 * method calls its Java counterpart by name and JNI signature through the shared _members table,
 * then wraps the returned reference, which the wrapper owns. The constructor and Copy follow one
 * pattern: they turn the strings into Java local references and pack all four arguments into a
 * stack buffer. They then make the call and free those references in a finally block, whether or
 * not the call throws.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Caldeza.MobileEnablement.TlcmFeature.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.mobileEnablement.tlcmFeature.model']/class[@name='VTLError']"
	[global::Android.Runtime.Register ("com/caldeza/mobileEnablement/tlcmFeature/model/VTLError", DoNotGenerateAcw=true)]
	public sealed class VTLError : global::Java.Lang.Object {
		/// <summary>
		/// Single lookup table for this Java class, shared by all instances and by the static
		/// class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileEnablement/tlcmFeature/model/VTLError", typeof (VTLError));

		public unsafe string Code {
			[Register ("getCode", "()Ljava/lang/String;", "")]
			get {
				// The ! on the result only silences the nullable warning and performs no check, so
				// a null returned from Java would still reach the caller.
				const string __id = "getCode.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe string? CorrelationId {
			[Register ("getCorrelationId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getCorrelationId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
				// No ! here because CorrelationId is nullable, like the constructor's optional
				// correlationId parameter.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string Description {
			[Register ("getDescription", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDescription.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe global::Com.Caldeza.MobileEnablement.TlcmFeature.Model.VTLErrorType Type {
			[Register ("getType", "()Lcom/caldeza/mobileEnablement/tlcmFeature/model/VTLErrorType;", "")]
			get {
				const string __id = "getType.()Lcom/caldeza/mobileEnablement/tlcmFeature/model/VTLErrorType;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
				// Callers receive a VTLErrorType Java wrapper that owns the returned reference,
				// not a C# enum value.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.TlcmFeature.Model.VTLErrorType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal static IntPtr class_ref {
			get {
				// Raw JNI class handle for internal callers that need the Java class rather than
				// an instance.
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java VTLError; transfer decides whether this
		/// wrapper takes over the reference.
		/// </summary>
		internal VTLError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caldeza.mobileEnablement.tlcmFeature.model']/class[@name='VTLError']/constructor[@name='VTLError' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.caldeza.mobileEnablement.tlcmFeature.model.VTLErrorType'] and parameter[4][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/caldeza/mobileEnablement/tlcmFeature/model/VTLErrorType;Ljava/lang/String;)V", "")]
		public unsafe VTLError (string code, string description, global::Com.Caldeza.MobileEnablement.TlcmFeature.Model.VTLErrorType type, string? correlationId)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle set before this point means a Java object already exists for this wrapper,
			// so creating a second one is skipped.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Each string becomes a Java string local reference that must be freed; the finally
			// block below deletes all three.
			IntPtr native_code = JNIEnv.NewString (code);
			IntPtr native_description = JNIEnv.NewString (description);
			IntPtr native_correlationId = JNIEnv.NewString (correlationId);
			try {
				// Four stack slots, one per parameter of the Java constructor, in its declared
				// order: code, description, type, correlationId.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_code);
				__args [1] = new JniArgumentValue (native_description);
				// A null type reaches Java as a null reference; otherwise its existing handle is
				// passed as is, without creating a new reference.
				__args [2] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [3] = new JniArgumentValue (native_correlationId);
				// The signature string selects the four-argument Java constructor, and GetType()
				// lets the runtime create the Java class registered for the actual managed type.
				var __result = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/caldeza/mobileEnablement/tlcmFeature/model/VTLErrorType;Ljava/lang/String;)V", GetType (), __args);
				// The wrapper takes ownership of the new reference before FinishCreateInstance, so
				// construction completes on an object this peer already holds.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/caldeza/mobileEnablement/tlcmFeature/model/VTLErrorType;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_code);
				JNIEnv.DeleteLocalRef (native_description);
				JNIEnv.DeleteLocalRef (native_correlationId);
				// Keeps type reachable until the Java call has returned, so its handle stays valid
				// while Java uses it.
				GC.KeepAlive (type);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.tlcmFeature.model']/class[@name='VTLError']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string Component1 ()
		{
			// The return types of component1 through component4 follow the constructor's
			// parameters in order: string, string, VTLErrorType, nullable string.
			const string __id = "component1.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.tlcmFeature.model']/class[@name='VTLError']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.tlcmFeature.model']/class[@name='VTLError']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Lcom/caldeza/mobileEnablement/tlcmFeature/model/VTLErrorType;", "")]
		public unsafe global::Com.Caldeza.MobileEnablement.TlcmFeature.Model.VTLErrorType Component3 ()
		{
			const string __id = "component3.()Lcom/caldeza/mobileEnablement/tlcmFeature/model/VTLErrorType;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.TlcmFeature.Model.VTLErrorType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.tlcmFeature.model']/class[@name='VTLError']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Ljava/lang/String;", "")]
		public unsafe string? Component4 ()
		{
			const string __id = "component4.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
			// Of the four, only this one returns a nullable string, like CorrelationId.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.tlcmFeature.model']/class[@name='VTLError']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.caldeza.mobileEnablement.tlcmFeature.model.VTLErrorType'] and parameter[4][@type='java.lang.String']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Lcom/caldeza/mobileEnablement/tlcmFeature/model/VTLErrorType;Ljava/lang/String;)Lcom/caldeza/mobileEnablement/tlcmFeature/model/VTLError;", "")]
		public unsafe global::Com.Caldeza.MobileEnablement.TlcmFeature.Model.VTLError Copy (string code, string description, global::Com.Caldeza.MobileEnablement.TlcmFeature.Model.VTLErrorType type, string? correlationId)
		{
			// Calls Java copy on this object with all four values given explicitly; the managed
			// side fills none of them in from this instance.
			const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Lcom/caldeza/mobileEnablement/tlcmFeature/model/VTLErrorType;Ljava/lang/String;)Lcom/caldeza/mobileEnablement/tlcmFeature/model/VTLError;";
			IntPtr native_code = JNIEnv.NewString (code);
			IntPtr native_description = JNIEnv.NewString (description);
			IntPtr native_correlationId = JNIEnv.NewString (correlationId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_code);
				__args [1] = new JniArgumentValue (native_description);
				// Same null mapping as the constructor: a null type is passed to Java as a null
				// reference.
				__args [2] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [3] = new JniArgumentValue (native_correlationId);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
				// The returned Java object is wrapped as a VTLError that owns the reference; the !
				// assumes Java does not return null.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.TlcmFeature.Model.VTLError> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deleted in finally so that a failing Java call does not leave the three string
				// references behind.
				JNIEnv.DeleteLocalRef (native_code);
				JNIEnv.DeleteLocalRef (native_description);
				JNIEnv.DeleteLocalRef (native_correlationId);
				GC.KeepAlive (type);
			}
		}
	}
}
