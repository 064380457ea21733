/*
 * Gives C# code access to a Java singleton and to its network-error logging method. The Instance
 * property reads the Java static field INSTANCE through JNI on every get and wraps the result.
 * LogNetworkError turns the tag into a Java string and passes it, together with the error's Java
 * handle, to the Java method on this object. It then frees the string reference. The property and
 * the call both look up the Java class, fields and methods through one static peer-member table
 * keyed by the Java class name.
 */
#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.MobileEnablement.Service {
	[global::Android.Runtime.RegisterAttribute ("com/caldeza/mobileEnablement/service/DataProviderUtil", DoNotGenerateAcw=true)]
	public sealed partial class DataProviderUtil : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.caldeza.mobileEnablement.service']/class[@name='DataProviderUtil']/field[@name='INSTANCE']"
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Com.Caldeza.MobileEnablement.Service.DataProviderUtil Instance {
			get {
				// The key pairs the field name with its JNI type. TransferLocalRef gives the
				// returned local reference to the wrapper, so the caller does not free it.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Service.DataProviderUtil> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/caldeza/mobileEnablement/service/DataProviderUtil;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Hides the base member of the same name and returns the Java class handle from the shared
		/// table.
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
			// All instances return this same static table.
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
		/// Wraps an existing Java reference; transfer decides whether the wrapper owns the handle.
		/// </summary>
		internal DataProviderUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once per type; the JNI class name must match the Java class or every field and
		/// method lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileEnablement/service/DataProviderUtil", typeof (DataProviderUtil));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.service']/class[@name='DataProviderUtil']/method[@name='logNetworkError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.caldeza.mobileFoundation.dataProvider.NetworkError']]"
		[Register ("logNetworkError", "(Ljava/lang/String;Lcom/caldeza/mobileFoundation/dataProvider/NetworkError;)V", "")]
		public unsafe void LogNetworkError (string? tag, global::Com.Caldeza.MobileFoundation.DataProvider.NetworkError? networkError)
		{
			// Creates a local reference that the finally block deletes, whether the call succeeds
			// or throws.
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				// Two slots, filled in signature order: the tag first, then the error.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tag);
				// A null error is passed as a zero handle, which Java receives as null; otherwise
				// the error's own Java handle is passed.
				__args [1] = new JniArgumentValue ((networkError == null) ? IntPtr.Zero : ((global::Java.Lang.Object) networkError).Handle);
				// The call is non-virtual, so it runs exactly this class's Java method on this
				// object; the key's trailing V means the method returns nothing.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("logNetworkError.(Ljava/lang/String;Lcom/caldeza/mobileFoundation/dataProvider/NetworkError;)V", this, __args);
			} finally {
				// The string's local reference is released here because the call does not take
				// ownership of it.
				JNIEnv.DeleteLocalRef (native_tag);
				// Keeps networkError from being collected while the Java call still uses its
				// handle.
				GC.KeepAlive (networkError);
			}
		}

	}
}
