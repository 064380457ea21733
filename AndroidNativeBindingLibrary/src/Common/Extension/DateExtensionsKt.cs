/*
 * Calls two static Java methods that turn a java.time.LocalDate into text, one named for
 * formatting and one for localizing. Both wrappers follow the same path. Each puts the date's JNI
 * handle into a one-slot argument array and calls the static method through the shared _members
 * table, looked up by name and signature. It then copies the returned Java string into a managed
 * string. The class holds no state of its own beyond that shared table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Common.Extension {
	// Metadata.xml XPath namespace reference: path="/api/package[@name='com.caldeza.sce.common.extension']/namespace[@name='DateExtensionsKt']"
	[global::Android.Runtime.Register ("com/caldeza/sce/common/extension/DateExtensionsKt", DoNotGenerateAcw=true)]
	public sealed class DateExtensionsKt : global::Java.Lang.Object {

		/// <summary>
		/// Gives the JNI handle of the Java class held by _members, the same handle ThresholdClass
		/// returns.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of that reference or leaves it with the caller.
		/// </summary>
		internal DateExtensionsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by every member here: it resolves the Java class once and caches static method
		/// lookups keyed by name plus JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/common/extension/DateExtensionsKt", typeof (DateExtensionsKt));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.extension']/namespace[@name='DateExtensionsKt']/method[@name='toFormattedString' and count(parameter)=1 and parameter[1][@type='java.time.LocalDate'] and parameter[1][@name='obj']]"
		[Register ("toFormattedString", "(Ljava/time/LocalDate;)Ljava/lang/String;", "")]
		public static unsafe string ToFormattedString (global::Java.Time.LocalDate? obj)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null date is passed as IntPtr.Zero, which reaches the Java method as a Java
				// null.
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// The key must match the Java declaration's name and signature exactly, or the
				// lookup fails when the method is first called.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toFormattedString.(Ljava/time/LocalDate;)Ljava/lang/String;", __args);
				// TransferLocalRef lets GetString release the returned local reference after
				// copying its characters, so none is left behind per call.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps obj reachable until the Java call returns, so its handle cannot be
				// released by a finalizer while Java still reads it.
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.extension']/namespace[@name='DateExtensionsKt']/method[@name='toLocalizedString' and count(parameter)=1 and parameter[1][@type='java.time.LocalDate'] and parameter[1][@name='obj']]"
		[Register ("toLocalizedString", "(Ljava/time/LocalDate;)Ljava/lang/String;", "")]
		public static unsafe string ToLocalizedString (global::Java.Time.LocalDate? obj)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// Same lookup and call path as ToFormattedString, differing only in the Java
				// method name.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toLocalizedString.(Ljava/time/LocalDate;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (obj);
			}
		}

	}
}
