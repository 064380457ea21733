/*
 * Exposes a Java enum of Ueba sources to .NET as a sealed Java.Lang.Enum subclass, and a Ueba
 * carries one of these as its source. Each constant property reads the matching Java static field
 * on every access through the shared _members cache. ValueOf and Values call the enum's static
 * valueOf and values methods and wrap what they return.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.MobileEnablement.Dms.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='UebaSource']"
	[Register ("com/caldeza/mobileEnablement/dms/model/UebaSource", DoNotGenerateAcw=true)]
	public sealed class UebaSource : global::Java.Lang.Enum {

		/// <summary>
		/// Caches static field and method IDs, keyed by the name-and-signature strings in each __id
		/// constant.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileEnablement/dms/model/UebaSource", typeof (UebaSource));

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
		/// Used when the runtime wraps a Java UebaSource reference it already holds, for example
		/// one returned by a Ueba getter.
		/// </summary>
		internal UebaSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='UebaSource']/field[@name='THREAT_METRIX']"
		[Register ("THREAT_METRIX")]
		public static global::Com.Caldeza.MobileEnablement.Dms.Model.UebaSource ThreatMetrix {
			get {
				// The static field is read anew on each access. Java enum constants are single
				// instances, so every read reaches the same Java object.
				const string __id = "THREAT_METRIX.Lcom/caldeza/mobileEnablement/dms/model/UebaSource;";
				try {
					JniObjectReference __result = _members.StaticFields.GetObjectValue (__id);
					// TransferLocalRef gives the wrapper the local reference returned by the field
					// read.
					return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Dms.Model.UebaSource> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='UebaSource']/field[@name='VBA']"
		[Register ("VBA")]
		public static global::Com.Caldeza.MobileEnablement.Dms.Model.UebaSource Vba {
			get {
				const string __id = "VBA.Lcom/caldeza/mobileEnablement/dms/model/UebaSource;";
				try {
					JniObjectReference __result = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Dms.Model.UebaSource> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='UebaSource']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/UebaSource;", "")]
		public static unsafe global::Com.Caldeza.MobileEnablement.Dms.Model.UebaSource ValueOf (string? value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/UebaSource;";
			// The name is copied into a Java string whose local reference is freed in finally.
			// Java valueOf matches constant names exactly and throws IllegalArgumentException when
			// none matches, and that exception reaches the .NET caller.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Dms.Model.UebaSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='UebaSource']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/caldeza/mobileEnablement/dms/model/UebaSource;", "")]
		public static unsafe global::Com.Caldeza.MobileEnablement.Dms.Model.UebaSource[] Values ()
		{
			const string __id = "values.()[Lcom/caldeza/mobileEnablement/dms/model/UebaSource;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Java values() returns a fresh array of the constants in declaration order.
			// JNIEnv.GetArray turns it into a managed UebaSource[] and, through TransferLocalRef,
			// releases the returned reference.
			return (global::Com.Caldeza.MobileEnablement.Dms.Model.UebaSource[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Caldeza.MobileEnablement.Dms.Model.UebaSource))!;
		}

	}
}
