/*
 * Wraps a Java object built from two strings, a forename and a surname. Managed code gets
 * read-only properties for both, positional component accessors and a copy call, each forwarded
 * over JNI. Every member resolves its Java method through the shared static _members table, using
 * name-plus-signature keys. Managed strings become JNI local references before each call that
 * takes them and are deleted in finally blocks. Returned strings and objects go to conversion
 * helpers that take ownership of the local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Approvals.Shared.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='PendingApprover']"
	[global::Android.Runtime.Register ("com/caldeza/sce/approvals/shared/model/PendingApprover", DoNotGenerateAcw=true)]
	public sealed partial class PendingApprover : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java class, read from the shared table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Shared lookup table for every member here. The slash-separated name must be the Java
		/// class's exact JNI name.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/caldeza/sce/approvals/shared/model/PendingApprover", typeof (PendingApprover));

		/// <summary>
		/// Exposes the shared table through the base type's virtual property.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold overrides read the shared table, reporting this binding's Java class and
		/// managed type to the base type.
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
		internal PendingApprover (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='PendingApprover']/constructor[@name='PendingApprover' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe PendingApprover (string? forename, string? surname) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Two local string references, released in finally after the constructor runs or
			// throws. Slot 0 holds the forename and slot 1 the surname, matching the two String
			// entries in "(Ljava/lang/String;Ljava/lang/String;)V".
			IntPtr native_forename = JNIEnv.NewString (forename);
			IntPtr native_surname = JNIEnv.NewString (surname);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_forename);
				__args [1] = new JniArgumentValue (native_surname);
				// SetHandle binds the new Java object's reference to this peer before
				// FinishCreateInstance completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_forename);
				JNIEnv.DeleteLocalRef (native_surname);
			}
		}

		/// <summary>
		/// Forename and Surname have getters only, so the managed API offers no way to change
		/// either value in place. Each read is a fresh JNI call whose result GetString converts and
		/// frees.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1508:Avoid dead conditional code", Justification = "Xamarin.Android generated binding restriction.")]
		public unsafe string? Forename {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='PendingApprover']/method[@name='getForename' and count(parameter)=0]"
			[Register ("getForename", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getForename.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1508:Avoid dead conditional code", Justification = "Xamarin.Android generated binding restriction.")]
		public unsafe string? Surname {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='PendingApprover']/method[@name='getSurname' and count(parameter)=0]"
			[Register ("getSurname", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSurname.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1508:Avoid dead conditional code", Justification = "Xamarin.Android generated binding restriction.")]
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// Positional accessor: a nonvirtual Java call with no arguments that returns a String,
			// converted the same way as the property getters.
			const string __id = "component1.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1508:Avoid dead conditional code", Justification = "Xamarin.Android generated binding restriction.")]
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			// Second positional accessor, with the same shape as Component1: no arguments and a
			// String result.
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.approvals.shared.model']/class[@name='PendingApprover']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;)Lcom/caldeza/sce/approvals/shared/model/PendingApprover;", "")]
		public unsafe global::Com.Caldeza.Sce.Approvals.Shared.Model.PendingApprover? Copy (string? forename, string? surname)
		{
			// Copy sends both names, in constructor order, to the Java copy method. Its result is
			// declared nullable, so a null reference from Java reaches the caller as null.
			const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;)Lcom/caldeza/sce/approvals/shared/model/PendingApprover;";
			IntPtr native_forename = JNIEnv.NewString (forename);
			IntPtr native_surname = JNIEnv.NewString (surname);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_forename);
				__args [1] = new JniArgumentValue (native_surname);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Approvals.Shared.Model.PendingApprover> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both string references are deleted whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_forename);
				JNIEnv.DeleteLocalRef (native_surname);
			}
		}
	}
}
