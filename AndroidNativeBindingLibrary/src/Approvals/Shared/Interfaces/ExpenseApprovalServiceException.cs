/*
 * Wraps a Java exception type so managed code can create, throw and catch it and read the error
 * object it carries. The static _members table binds the Java class name to this managed type, and
 * the class handle, threshold properties, constructor call and getter all go through it. One
 * constructor adopts an existing Java object; the public one builds a new Java instance from an
 * error argument, which the Error property reads back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Approvals.Shared.Interfaces {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/class[@name='ExpenseApprovalServiceException']"
	[global::Android.Runtime.Register ("com/caldeza/sce/approvals/shared/interfaces/ExpenseApprovalServiceException", DoNotGenerateAcw=true)]
	public sealed class ExpenseApprovalServiceException : global::Java.Lang.Exception {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Dead code may have been eliminated by the XA Build Task")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Dead code may have been eliminated by the XA Build Task")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Dead code may have been eliminated by the XA Build Task")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Every JNI lookup goes through this table, so the class name and the signature strings
		/// below must match the Java class exactly, or the lookups fail at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/approvals/shared/interfaces/ExpenseApprovalServiceException", typeof (ExpenseApprovalServiceException));

		/// <summary>
		/// Used when a Java object already exists; transfer tells the base class whether this peer
		/// takes over the given reference.
		/// </summary>
		internal ExpenseApprovalServiceException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/class[@name='ExpenseApprovalServiceException']/constructor[@name='ExpenseApprovalServiceException' and count(parameter)=1 and parameter[1][@type='com.caldeza.sce.approvals.shared.interfaces.ExpenseApprovalServiceError']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/caldeza/sce/approvals/shared/interfaces/ExpenseApprovalServiceError;)V", "")]
		public unsafe ExpenseApprovalServiceException (global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.ExpenseApprovalServiceError error) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so the Java
			// constructor is not run a second time.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null error goes to Java as a null reference; otherwise the error's own handle
				// is passed.
				__args [0] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				// Start makes the Java object, SetHandle binds it and takes over the local
				// reference, then Finish completes construction; the handle must be set before
				// Finish, which is given this.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/caldeza/sce/approvals/shared/interfaces/ExpenseApprovalServiceError;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/caldeza/sce/approvals/shared/interfaces/ExpenseApprovalServiceError;)V", this, __args);
			} finally {
				// Keeps error reachable until the JNI calls using its raw handle finish, even if
				// they throw.
				GC.KeepAlive (error);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.interfaces']/class[@name='ExpenseApprovalServiceException']/method[@name='getError' and count(parameter)=0]"
		public unsafe global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.ExpenseApprovalServiceError Error {
			[global::Android.Runtime.Register ("getError", "()Lcom/caldeza/sce/approvals/shared/interfaces/ExpenseApprovalServiceError;", "")]
			get {
				// The nonvirtual call runs this class's Java getter directly, and GetObject takes
				// over the returned local reference and wraps it as the managed error type.
				const string __id = "getError.()Lcom/caldeza/sce/approvals/shared/interfaces/ExpenseApprovalServiceError;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Interfaces.ExpenseApprovalServiceError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
