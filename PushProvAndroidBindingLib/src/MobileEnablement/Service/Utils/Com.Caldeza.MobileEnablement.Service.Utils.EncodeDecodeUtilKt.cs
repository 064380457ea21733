/*
 * Wraps static Java methods for Base64, Base64-URL and URL string encoding and decoding so C# code
 * can call them through JNI. Each wrapper turns its managed argument into a JNI local reference
 * and calls the Java method through the shared _members, using a "name.signature" key. It then
 * converts the returned reference into a managed string or byte array, and it releases the
 * argument reference in a finally block, even if the call throws. No instance state is used, so
 * the calls need no particular order.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.MobileEnablement.Service.Utils {
	[global::Android.Runtime.Register ("com/caldeza/mobileEnablement/service/utils/EncodeDecodeUtilKt", DoNotGenerateAcw=true)]
	public sealed class EncodeDecodeUtilKt : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class and the method lookups shared by every member. Each static wrapper
		/// finds its Java method here by the exact key it passes, so the key must match the
		/// Register signature above it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileEnablement/service/utils/EncodeDecodeUtilKt", typeof (EncodeDecodeUtilKt));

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
		/// Wraps an existing Java reference, and transfer decides whether this object takes
		/// ownership of that handle.
		/// </summary>
		internal EncodeDecodeUtilKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Java has two decodeFromBase64String methods that differ only in return type, which C#
		/// cannot overload on, so this one, which returns a string, carries the _Binding suffix.
		/// </summary>
		[global::Android.Runtime.Register ("decodeFromBase64String", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string DecodeFromBase64String_Binding (string dataToDecode)
		{
			IntPtr native_dataToDecode = global::Android.Runtime.JNIEnv.NewString (dataToDecode);
			try {
				// Builds a one-slot argument buffer on the stack; it is freed when the method
				// returns and never touches the heap.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dataToDecode);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("decodeFromBase64String.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// TransferLocalRef lets the conversion free the returned local reference. The !
				// only silences nullable warnings and does not check the value.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dataToDecode);
			}
		}

		[global::Android.Runtime.Register ("decodeFromBase64String", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] DecodeFromBase64String (string dataToDecode)
		{
			IntPtr native_dataToDecode = global::Android.Runtime.JNIEnv.NewString (dataToDecode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dataToDecode);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("decodeFromBase64String.(Ljava/lang/String;)[B", __args);
				// Picks the "[B" overload, so the Java result is a byte array and is copied into a
				// managed byte[].
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dataToDecode);
			}
		}

		[global::Android.Runtime.Register ("encodeToBase64String", "([B)Ljava/lang/String;", "")]
		public static unsafe string EncodeToBase64String (byte[] dataToEncode)
		{
			// NewArray copies the managed bytes into a new Java array, which is the local
			// reference passed as the argument.
			IntPtr native_dataToEncode = global::Android.Runtime.JNIEnv.NewArray (dataToEncode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dataToEncode);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("encodeToBase64String.([B)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				if (dataToEncode != null) {
					// Copies the Java array back into the managed array, so any change the Java
					// side made to its input shows up in the caller's array. For a null input no
					// copy-back or deletion is attempted.
					global::Android.Runtime.JNIEnv.CopyArray (native_dataToEncode, dataToEncode);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dataToEncode);
				}
				// Keeps the managed array reachable until the call and the copy-back have
				// finished.
				global::System.GC.KeepAlive (dataToEncode);
			}
		}

		[global::Android.Runtime.Register ("encodeToBase64Url", "([B)Ljava/lang/String;", "")]
		public static unsafe string EncodeToBase64Url (byte[] dataToEncode)
		{
			IntPtr native_dataToEncode = global::Android.Runtime.JNIEnv.NewArray (dataToEncode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dataToEncode);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("encodeToBase64Url.([B)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Copies the Java array back into the managed input and frees it, as in
				// EncodeToBase64String.
				if (dataToEncode != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_dataToEncode, dataToEncode);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dataToEncode);
				}
				global::System.GC.KeepAlive (dataToEncode);
			}
		}

		/// <summary>
		/// This overload of EncodeToBase64Url takes a string rather than bytes, so only a string
		/// reference is created and no copy-back is needed.
		/// </summary>
		[global::Android.Runtime.Register ("encodeToBase64Url", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string EncodeToBase64Url (string dataToEncode)
		{
			IntPtr native_dataToEncode = global::Android.Runtime.JNIEnv.NewString (dataToEncode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dataToEncode);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("encodeToBase64Url.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dataToEncode);
			}
		}

		[global::Android.Runtime.Register ("encodeToUrlString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string EncodeToUrlString (string dataToEncode)
		{
			IntPtr native_dataToEncode = global::Android.Runtime.JNIEnv.NewString (dataToEncode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dataToEncode);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("encodeToUrlString.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the argument's local reference whether or not the Java call threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dataToEncode);
			}
		}
	}
}
