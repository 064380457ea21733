/*
 * Lets C# code call a static method of a Java class through JNI. One static peer-member table is
 * keyed by the Java class name, and every handle and type property below reads from it.
 * BuildEndpoint converts a managed string array into a Java array and passes it as the only
 * argument to the static Java method. It wraps the returned Java object as a managed Endpoint,
 * then copies the Java array back into the managed array and releases it. Instances come only from
 * an existing Java handle.
 */
#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.MobileEnablement.Service {
	[global::Android.Runtime.RegisterAttribute ("com/caldeza/mobileEnablement/service/BaseServiceKt", DoNotGenerateAcw=true)]
	public sealed partial class BaseServiceKt : global::Java.Lang.Object {
		/// <summary>
		/// Hides the base member of the same name and returns the Java class handle resolved by the
		/// shared table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CS0628:New protected member declared in sealed type", Justification = "This allows accessing values that are hidden by earlier versions of this binding via the base type.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Every instance returns the same static table, so all of them share its lookups.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CS0628:New protected member declared in sealed type", Justification = "This allows accessing values that are hidden by earlier versions of this binding via the base type.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CS0628:New protected member declared in sealed type", Justification = "This allows accessing values that are hidden by earlier versions of this binding via the base type.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base object whether it takes over
		/// ownership of that handle.
		/// </summary>
		internal BaseServiceKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once when the type initializes; the JNI name must match the Java class exactly or
		/// lookups through it fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileEnablement/service/BaseServiceKt", typeof (BaseServiceKt));


		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.service']/class[@name='BaseServiceKt']/method[@name='buildEndpoint' and count(parameter)=1 and parameter[1][@type='java.lang.String...']]"
		[Register ("buildEndpoint", "([Ljava/lang/String;)Lcom/caldeza/mobileFoundation/dataProvider/Endpoint;", "")]
		public static unsafe global::Com.Caldeza.MobileFoundation.DataProvider.Endpoint? BuildEndpoint (params string?[]? segments)
		{
			IntPtr native_segments = JNIEnv.NewArray (segments);
			try {
				// One slot, matching the single array parameter in the JNI signature; the stack
				// memory lives only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_segments);
				// The key joins the method name and its JNI signature: "([Ljava/lang/String;)" is
				// one String array argument, and the part after it is the Endpoint return type.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("buildEndpoint.([Ljava/lang/String;)Lcom/caldeza/mobileFoundation/dataProvider/Endpoint;", __args);
				// TransferLocalRef hands the returned local reference to the wrapper, and a null
				// Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileFoundation.DataProvider.Endpoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (segments != null) {
					// Runs in finally, so any element changes the Java method made reach the
					// managed array even if the call throws.
					JNIEnv.CopyArray (native_segments, segments);
					JNIEnv.DeleteLocalRef (native_segments);
				}
				// Keeps segments reachable until the copy back has finished.
				GC.KeepAlive (segments);
			}
		}

	}
}
