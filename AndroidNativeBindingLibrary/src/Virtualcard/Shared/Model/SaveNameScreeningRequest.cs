/*
 * Wraps a Java request object that holds three strings: an id, a source and a date of birth, which
 * is kept as text. The constructor and Copy turn each managed string into a Java string local
 * reference, pass the three in constructor order, and delete those references afterwards. The
 * getters and the three component methods call Java accessors nonvirtually and convert the
 * returned Java strings back into managed strings. Every call finds its Java member through the
 * static _members table by a name-and-signature string, so those strings must match the Java class
 * exactly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Virtualcard.Shared.Model {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='SaveNameScreeningRequest']"
	[global::Android.Runtime.Register ("com/caldeza/sce/virtualcard/shared/model/SaveNameScreeningRequest", DoNotGenerateAcw=true)]
	public sealed partial class SaveNameScreeningRequest : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java request class, read from _members. It hides the inherited
		/// class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// JniPeerMembers, ThresholdClass and ThresholdType all report the Java class and managed
		/// type held in the same _members table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Consistency with Java and Android API names.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Consistency with Java and Android API names.")]
		protected override IntPtr ThresholdClass {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Consistency with Java and Android API names.")]
		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that Java has returned, for example the result of Copy. No new
		/// Java object is created.
		/// </summary>
		internal SaveNameScreeningRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='SaveNameScreeningRequest']/constructor[@name='SaveNameScreeningRequest' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe SaveNameScreeningRequest (string? id, string? source, string? dateOfBirth) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this object is already bound to a Java instance, so the three
			// strings are not even converted.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// All three strings are converted before the try, so the finally deletes exactly the
			// references created here. Each one is a JNI local reference owned by this
			// constructor.
			var native_id = global::Android.Runtime.JNIEnv.NewString (id);
			var native_source = global::Android.Runtime.JNIEnv.NewString (source);
			var native_dateOfBirth = global::Android.Runtime.JNIEnv.NewString (dateOfBirth);
			try {
				// The slot order must follow the signature: 0 is id, 1 is source and 2 is
				// dateOfBirth. All three are strings, so a swap would pass values to the wrong
				// parameters without any type error.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_source);
				__args [2] = new JniArgumentValue (native_dateOfBirth);
				// StartCreateInstance obtains the Java object and SetHandle binds it.
				// FinishCreateInstance then runs the constructor with the same argument block, so
				// it must come after SetHandle.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// The string references are deleted only after FinishCreateInstance, because the
				// Java constructor reads them during that call. Deleting a local reference does
				// not free a string that Java still holds.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_source);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dateOfBirth);
			}
		}

		public unsafe string DateOfBirth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='SaveNameScreeningRequest']/method[@name='getDateOfBirth' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDateOfBirth", "()Ljava/lang/String;", "")]
			get {
				// A nonvirtual call to the Java getDateOfBirth. The value comes back exactly as
				// Java stores it, with no date parsing.
				const string __id = "getDateOfBirth.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString converts the returned Java string into a managed string and takes over
				// the local reference. The ! only removes the nullable warning, so a null from
				// Java comes back as null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe string Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='SaveNameScreeningRequest']/method[@name='getId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "")]
			get {
				// Same pattern as DateOfBirth, calling getId.
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe string Source {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='SaveNameScreeningRequest']/method[@name='getSource' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSource", "()Ljava/lang/String;", "")]
			get {
				// Same pattern as DateOfBirth, calling getSource.
				const string __id = "getSource.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='SaveNameScreeningRequest']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string Component1 ()
		{
			// Component1 to Component3 call the Java accessors component1 to component3. In a
			// data-class style type these follow constructor order, so after new
			// SaveNameScreeningRequest("a", "b", "c") they would return "a", "b" and "c".
			const string __id = "component1.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='SaveNameScreeningRequest']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			// Calls component2, the accessor for the second constructor position.
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='SaveNameScreeningRequest']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string Component3 ()
		{
			// Calls component3, the accessor for the third constructor position.
			const string __id = "component3.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.model']/class[@name='SaveNameScreeningRequest']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/caldeza/sce/virtualcard/shared/model/SaveNameScreeningRequest;", "")]
		public unsafe global::Com.Caldeza.Sce.Virtualcard.Shared.Model.SaveNameScreeningRequest Copy (string? id, string? source, string? dateOfBirth)
		{
			// All three values are always sent, and null is passed on as a Java null rather than
			// keeping the current value. To change only the source, call r.Copy(r.Id, newSource,
			// r.DateOfBirth).
			const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/caldeza/sce/virtualcard/shared/model/SaveNameScreeningRequest;";
			// The strings are converted just as in the constructor, and they are released in the
			// finally below.
			var native_id = global::Android.Runtime.JNIEnv.NewString (id);
			var native_source = global::Android.Runtime.JNIEnv.NewString (source);
			var native_dateOfBirth = global::Android.Runtime.JNIEnv.NewString (dateOfBirth);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_source);
				__args [2] = new JniArgumentValue (native_dateOfBirth);
				// The argument block uses the same slot order as the constructor. The Java copy is
				// invoked nonvirtually on this instance.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject wraps the returned reference in a SaveNameScreeningRequest peer, which
				// owns that reference.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Virtualcard.Shared.Model.SaveNameScreeningRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs after the Java call returns and also on any exception, so the three
				// argument strings never outlive this method.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_source);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dateOfBirth);
			}
		}

		/// <summary>
		/// Resolves the Java request class once, and caches the constructor and method IDs under
		/// the signature strings used above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/virtualcard/shared/model/SaveNameScreeningRequest", typeof (SaveNameScreeningRequest));
	}
}
