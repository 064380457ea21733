/*
 * Exposes a Java enum to .NET as a class with one constant, Unexpected, plus the enum's valueOf
 * and values lookups. All access goes through the static _members table bound to the Java class
 * name. Static fields and static methods are found by keys that join a member name and its JNI
 * signature. Each Java reference that comes back is passed on with TransferLocalRef, so the
 * managed wrapper or array takes over that local reference and the caller has nothing to release.
 */
using Android.Runtime;

namespace Com.Caldeza.Sce.Approvals.Shared.Interfaces {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/class[@name='ExpenseApprovalServiceError']"
	[global::Android.Runtime.Register ("com/caldeza/sce/approvals/shared/interfaces/ExpenseApprovalServiceError", DoNotGenerateAcw=true)]
	public sealed class ExpenseApprovalServiceError : global::Java.Lang.Enum {

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/caldeza/sce/approvals/shared/interfaces/ExpenseApprovalServiceError", typeof (ExpenseApprovalServiceError));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/class[@name='ExpenseApprovalServiceError']/field[@name='Unexpected']"
		[Register ("Unexpected")]
		public static global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.ExpenseApprovalServiceError? Unexpected {
			get {
				// The key is the field name, a dot, then its JNI type. If either part differs from
				// the Java class, the field lookup fails.
				const string __id = "Unexpected.Lcom/caldeza/sce/approvals/shared/interfaces/ExpenseApprovalServiceError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The static field is read from Java again on every access rather than cached on
				// the managed side.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.ExpenseApprovalServiceError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Gives internal callers the JNI handle of the enum class itself.
		/// </summary>
		internal static new nint class_ref {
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
		protected override nint ThresholdClass {
			// Like ThresholdType below, this reports the enum binding's own class and type from
			// _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when it wraps an enum constant returned from Java, such as the
		/// results of Unexpected, ValueOf or Values.
		/// </summary>
		internal ExpenseApprovalServiceError (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/class[@name='ExpenseApprovalServiceError']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/caldeza/sce/approvals/shared/interfaces/ExpenseApprovalServiceError;", "")]
		public static unsafe global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.ExpenseApprovalServiceError? ValueOf (string? value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/caldeza/sce/approvals/shared/interfaces/ExpenseApprovalServiceError;";
			// Converts the managed string into a Java string local reference, which this method
			// owns and must free.
			global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
				// Java's enum valueOf matches constant names exactly: "Unexpected" returns the
				// Unexpected constant, and any other string makes the Java side throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.ExpenseApprovalServiceError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when valueOf throws, so each call frees its string reference instead
				// of piling up local references on the thread.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/class[@name='ExpenseApprovalServiceError']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/caldeza/sce/approvals/shared/interfaces/ExpenseApprovalServiceError;", "")]
		public static unsafe global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.ExpenseApprovalServiceError?[]? Values ()
		{
			const string __id = "values.()[Lcom/caldeza/sce/approvals/shared/interfaces/ExpenseApprovalServiceError;";
			// Calls the static values method with no arguments.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a managed array and wraps each element as this enum type. The cast
			// is needed because it returns a plain object, and TransferLocalRef releases the Java
			// array reference.
			return (global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.ExpenseApprovalServiceError?[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.ExpenseApprovalServiceError));
		}

	}
}
