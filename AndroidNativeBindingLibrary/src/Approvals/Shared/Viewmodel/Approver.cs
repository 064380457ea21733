/*
 * Wraps a Java Approver object so managed code can create one from a forename and a surname and
 * read those values back through JNI. Each member finds its Java constructor or method in the
 * shared static _members table by a name-and-signature string. It puts any arguments in a stack
 * array and calls Java nonvirtually. It then hands the returned local reference to a string or
 * wrapper conversion that takes it over.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Approvals.Shared.Viewmodel
{
	[Register ("com/caldeza/sce/approvals/shared/viewmodel/Approver", DoNotGenerateAcw = true)]
	public sealed class Approver : Java.Lang.Object
	{
		/// <summary>
		/// Gives other code in this assembly the JNI handle of the Java class, read from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// this wrapper takes ownership of the passed reference.
		/// </summary>
		internal Approver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe Approver (string forename, string surname) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";

			// A nonzero handle means a Java object is already bound to this wrapper, so no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// NewString creates JNI local references that the finally block deletes, also when the
			// constructor call throws.
			IntPtr native_forename = JNIEnv.NewString (forename);
			IntPtr native_surname = JNIEnv.NewString (surname);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_forename);
				__args [1] = new JniArgumentValue (native_surname);
				// StartCreateInstance allocates the Java object and SetHandle binds it to this
				// wrapper, taking over the local reference. Only after that can
				// FinishCreateInstance run the Java constructor on this instance with the same
				// arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_forename);
				JNIEnv.DeleteLocalRef (native_surname);
			}
		}

		public unsafe string Forename {
			[Register ("getForename", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getForename.()Ljava/lang/String;";
				// The class is sealed, so the getter is called nonvirtually; GetString turns the
				// returned local reference into a .NET string and releases it, giving null for a
				// Java null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string Surname {
			[Register ("getSurname", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSurname.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string Component1 ()
		{
			const string __id = "component1.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;)Lcom/caldeza/sce/approvals/shared/viewmodel/Approver;", "")]
		public unsafe Approver Copy (string forename, string surname)
		{
			const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;)Lcom/caldeza/sce/approvals/shared/viewmodel/Approver;";
			IntPtr native_forename = JNIEnv.NewString (forename);
			IntPtr native_surname = JNIEnv.NewString (surname);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_forename);
				__args [1] = new JniArgumentValue (native_surname);
				// The two argument strings are local references created above, deleted in finally
				// only after GetObject has wrapped the instance that copy returns.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return GetObject<Approver> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_forename);
				JNIEnv.DeleteLocalRef (native_surname);
			}
		}

		/// <summary>
		/// Binds this type to its Java class name; every __id string above is resolved against it.
		/// Static initialization runs before any member uses the field, so its place at the end
		/// does not matter.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/approvals/shared/viewmodel/Approver", typeof (Approver));
	}
}
