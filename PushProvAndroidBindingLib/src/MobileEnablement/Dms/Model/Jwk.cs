using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.MobileEnablement.Dms.Model {
	/// <summary>
	/// The JSON web key held by ServiceProviderKeys.
	/// No member of it is called from C#, so only the peer plumbing is bound.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='Jwk']"
	[global::Android.Runtime.Register ("com/caldeza/mobileEnablement/dms/model/Jwk", DoNotGenerateAcw=true)]
	public sealed class Jwk : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileEnablement/dms/model/Jwk", typeof (Jwk));

		internal static IntPtr class_ref {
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
		/// Used by the runtime to wrap an existing Java reference; transfer decides
		/// whether this wrapper takes over that reference.
		/// </summary>
		internal Jwk (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
