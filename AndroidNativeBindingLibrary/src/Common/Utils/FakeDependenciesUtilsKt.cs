using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Common.Utils {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.sce.common.utils']/class[@name='FakeDependenciesUtilsKt']"
	[global::Android.Runtime.Register ("com/caldeza/sce/common/utils/FakeDependenciesUtilsKt", DoNotGenerateAcw=true)]
	public sealed class FakeDependenciesUtilsKt : global::Java.Lang.Object {


		internal static new nint class_ref {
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
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal FakeDependenciesUtilsKt (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.utils']/class[@name='FakeDependenciesUtilsKt']/method[@name='SetupFakeDependencies' and count(parameter)=0]"
		[global::Android.Runtime.Register ("SetupFakeDependencies", "()V", "")]
		public unsafe static void SetupFakeDependencies ()
		{
			// The name and the empty-argument signature must both match the Java method exactly.
			const string __id = "SetupFakeDependencies.()V";
			// Static call with no arguments and no return value; its effect lies entirely in the
			// Java code, so this wrapper cannot tell whether it ran or repeated.
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/common/utils/FakeDependenciesUtilsKt", typeof (FakeDependenciesUtilsKt));
	}
}
