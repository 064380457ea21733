/*
 * Lets .NET code create, throw or catch a Java exception that carries an error value, and read
 * that value back. Every JNI call goes through the static _members table, which is bound to the
 * Java class name. The runtime reads its class handle and managed type through class_ref,
 * JniPeerMembers, ThresholdClass and ThresholdType. The public constructor builds the Java object
 * in a start, set-handle, finish sequence, and Error reads the stored value by calling the Java
 * getter.
 */
namespace Com.Caldeza.Sce.Approvals.Shared.Interfaces {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/class[@name='ExpenseApprovalRepositoryException']"
	[global::Android.Runtime.Register ("com/caldeza/sce/approvals/shared/interfaces/ExpenseApprovalRepositoryException", DoNotGenerateAcw=true)]
	public sealed class ExpenseApprovalRepositoryException : global::Java.Lang.Exception {

		/// <summary>
		/// Shared by every instance, so the class lookup and the method IDs keyed by the signature
		/// strings below are resolved once per type rather than once per object.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/caldeza/sce/approvals/shared/interfaces/ExpenseApprovalRepositoryException", typeof (ExpenseApprovalRepositoryException));

		/// <summary>
		/// Hides the base class_ref so callers get this class's own JNI class handle rather than
		/// the base exception class's.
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
			// Both threshold members report this binding's own Java class and managed type, taken
			// from the same _members table.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists; transfer decides
		/// whether the wrapper takes over the given reference.
		/// </summary>
		internal ExpenseApprovalRepositoryException (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/class[@name='ExpenseApprovalRepositoryException']/constructor[@name='ExpenseApprovalRepositoryException' and count(parameter)=1 and parameter[1][@type='com.caldeza.sce.approvals.shared.interfaces.ExpenseApprovalRepositoryError']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/caldeza/sce/approvals/shared/interfaces/ExpenseApprovalRepositoryError;)V", "")]
		public unsafe ExpenseApprovalRepositoryException (global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.ExpenseApprovalRepositoryError error)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes a zero handle, so a nonzero Handle here means a Java peer is
			// already attached and creating a second one must be skipped.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null error becomes a null JNI reference, so Java receives null instead of the
				// code dereferencing a missing wrapper.
				__args [0] = new global::Java.Interop.JniArgumentValue ((error == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)error).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/caldeza/sce/approvals/shared/interfaces/ExpenseApprovalRepositoryError;)V", this.GetType (), __args);
				// The handle has to be set between Start and Finish so the Java constructor runs
				// against the object this wrapper now owns; TransferLocalRef hands the local
				// reference to the wrapper.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/caldeza/sce/approvals/shared/interfaces/ExpenseApprovalRepositoryError;)V", this, __args);
			} finally {
				// Keeps error's wrapper reachable until the JNI calls finish, because only its raw
				// handle was passed and collecting it early could free that reference.
				global::System.GC.KeepAlive (error);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/class[@name='ExpenseApprovalRepositoryException']/method[@name='getError' and count(parameter)=0]"
		public unsafe global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.ExpenseApprovalRepositoryError Error {
			[global::Android.Runtime.Register ("getError", "()Lcom/caldeza/sce/approvals/shared/interfaces/ExpenseApprovalRepositoryError;", "")]
			get {
				const string __id = "getError.()Lcom/caldeza/sce/approvals/shared/interfaces/ExpenseApprovalRepositoryError;";
				// Calls getError on this exact class, with no arguments, through the cached method
				// ID.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.ExpenseApprovalRepositoryError> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
