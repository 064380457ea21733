/*
 * Gives C# a managed peer for a Java enum, so constants returned by the Java library can be
 * wrapped rather than built in C#. One static _members, created once from the JNI class name and
 * this type, feeds every other member: class_ref and ThresholdClass return its class handle,
 * ThresholdType its managed type and JniPeerMembers the object itself.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.MobileEnablement.PushProvisioning {
	/// <summary>
	/// The wallet chosen in CaldezaPushProvisioningInterface.setupWallet.
	/// No member of it is called from C#, so only the peer plumbing is bound.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.mobileEnablement.pushProvisioning']/class[@name='VPSupportedWalletCode']"
	[global::Android.Runtime.Register ("com/caldeza/mobileEnablement/pushProvisioning/VPSupportedWalletCode", DoNotGenerateAcw=true)]
	public sealed class VPSupportedWalletCode : global::Java.Lang.Enum {
		/// <summary>
		/// The JNI name and the typeof argument must change together if the Java class is renamed
		/// or moved, since every getter below reads from this field.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileEnablement/pushProvisioning/VPSupportedWalletCode", typeof (VPSupportedWalletCode));

		/// <summary>
		/// new hides the base enum member of the same name, so this type's class_ref resolves this
		/// enum's Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding this makes inherited Java.Lang.Object members look up methods through this
		/// class's peer members instead of the base's.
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

		/// <summary>
		/// Returns the managed type that was passed to _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java enum constant.
		/// </summary>
		internal VPSupportedWalletCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
