/*
 * Wraps the Java object that IRootDetectorInvoker.IsDeviceRooted returns, so that result reaches
 * managed code as a typed value. Its members here only bind it to its Java class through one
 * static member table built from the JNI class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Support.Shared.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.sce.support.shared.model']/class[@name='RootStatus']"
	[global::Android.Runtime.Register ("com/caldeza/sce/support/shared/model/RootStatus", DoNotGenerateAcw=true)]
	public sealed partial class RootStatus : global::Java.Lang.Object {
		/// <summary>
		/// Hides the base class_ref with this class's own handle from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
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
		/// Used when a returned handle is wrapped, as in IsDeviceRooted, which passes
		/// TransferLocalRef so that the wrapper adopts the local reference.
		/// </summary>
		internal RootStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/support/shared/model/RootStatus", typeof (RootStatus));
	}
}
