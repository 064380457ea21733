/*
 * Makes the Kotlin companion class nested in the Java DerivationKeyMethod usable from .NET as a
 * managed peer. A static JniPeerMembers table, keyed by the JNI nested-class name, resolves the
 * Java class for every member. The public constructor creates a new Java instance through that
 * table, and the internal constructor wraps a Java reference that already exists.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.MobileEnablement.Dms.Model {
	public sealed partial class DerivationKeyMethod {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DerivationKeyMethod.Companion']"
		[global::Android.Runtime.Register ("com/caldeza/mobileEnablement/dms/model/DerivationKeyMethod$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Hides the base class_ref with this class's own JNI class handle, read from _members
			/// each time it is accessed.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the Java.Lang.Object base the member table it uses for this type. The
			/// attributes hide it from debugger views and code completion.
			/// </summary>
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
			/// Wraps an existing Java reference; transfer says whether this peer takes ownership of
			/// that handle or only borrows it.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DerivationKeyMethod.Companion']/constructor[@name='DerivationKeyMethod.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle means this peer is already bound to a Java object, so creating
				// another one would orphan it.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A null marker is passed to Java as a zero handle; the Kotlin marker type
					// only selects this constructor overload.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// The descriptor string must match the Java constructor exactly. SetHandle
					// binds the new reference to this peer before FinishCreateInstance runs the
					// constructor.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Only the marker's raw handle went into the arguments, so the managed wrapper
					// is kept reachable until the JNI call has returned.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			/// <summary>
			/// The '$' in the JNI name is how a nested class is named in JNI.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileEnablement/dms/model/DerivationKeyMethod$Companion", typeof (Companion));
		}
	}
}
