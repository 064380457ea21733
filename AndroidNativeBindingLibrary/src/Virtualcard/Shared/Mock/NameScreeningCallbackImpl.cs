/*
 * Wraps a Java callback object so managed code can create one and fire its two no-argument
 * notifications, onDismissCompleted and onSaveNameScreeningSuccess, which the class also offers
 * through the INameScreeningCallback interface. Every member goes through the static _members
 * table, which resolves the Java class and looks up each method by a name-plus-signature string.
 * Construction must finish first, because both notifications use this object's Java handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Virtualcard.Shared.Mock {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.mock']/class[@name='NameScreeningCallbackImpl']"
	[global::Android.Runtime.Register ("com/caldeza/sce/virtualcard/shared/mock/NameScreeningCallbackImpl", DoNotGenerateAcw=true)]
	public sealed partial class NameScreeningCallbackImpl : global::Java.Lang.Object, global::Com.Caldeza.Sce.Virtualcard.Shared.Interfaces.INameScreeningCallback {

		/// <summary>
		/// Raw JNI class handle taken from _members. It hides the inherited class_ref, so code that
		/// reads this one gets this Java class rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Consistency with Java and Android API names.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type that this
		/// binding layer stands for, both read from _members.
		/// </summary>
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
		/// Wraps an existing Java instance. The transfer value says whether this peer takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		internal NameScreeningCallbackImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.mock']/class[@name='NameScreeningCallbackImpl']/constructor[@name='NameScreeningCallbackImpl' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NameScreeningCallbackImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java instance is already bound to this object, so a second
			// one must not be created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// StartCreateInstance obtains the Java object for this runtime type using the
			// no-argument signature "()V". SetHandle binds it, and FinishCreateInstance completes
			// construction. The order matters because the finish step needs the peer's handle.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// TransferLocalRef hands the JNI local reference to this peer, which owns it from here
			// on, so the caller must not delete it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.mock']/class[@name='NameScreeningCallbackImpl']/method[@name='onDismissCompleted' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onDismissCompleted", "()V", "")]
		public unsafe void OnDismissCompleted ()
		{
			// The id is the Java method name joined to its JNI signature, and _members caches the
			// lookup under it. If the id does not match the Java class, the error only appears
			// when the call is made.
			const string __id = "onDismissCompleted.()V";
			try {
				// The call is dispatched virtually, so an override in a Java subclass runs. The
				// finally is empty because no arguments were marshaled.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.mock']/class[@name='NameScreeningCallbackImpl']/method[@name='onSaveNameScreeningSuccess' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onSaveNameScreeningSuccess", "()V", "")]
		public unsafe void OnSaveNameScreeningSuccess ()
		{
			const string __id = "onSaveNameScreeningSuccess.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// A single table per class, shared by all instances. It is declared last, but it is still
		/// ready before any member reads it, because static field initializers run before the
		/// type's static members are first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/virtualcard/shared/mock/NameScreeningCallbackImpl", typeof (NameScreeningCallbackImpl));
	}
}
