/*
 * Exposes a Java class's singleton object and three of its methods to C#. Instances come from
 * Instance, which reads the Java static INSTANCE field, not from a public constructor. Each method
 * turns its C# arguments into JNI argument values and calls the Java method on that object through
 * the shared _members table. It then wraps the returned local reference as a managed string or
 * object and releases any Java strings it created.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Common.Utils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.sce.common.utils']/class[@name='ImageHelper']"
	[global::Android.Runtime.Register ("com/caldeza/sce/common/utils/ImageHelper", DoNotGenerateAcw=true)]
	public sealed class ImageHelper : global::Java.Lang.Object {

		/// <summary>
		/// Returns the same JNI class handle as ThresholdClass, taken from the shared member table.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[Register ("INSTANCE")]
		public static global::Com.Caldeza.Sce.Common.Utils.ImageHelper Instance {
			get {
				// The lookup key joins the field name and its JNI type signature. The read yields
				// a new local reference, and TransferLocalRef lets the wrapper take it over and
				// release it.
				global::Java.Interop.JniObjectReference o = _members.StaticFields.GetObjectValue ("INSTANCE.Lcom/caldeza/sce/common/utils/ImageHelper;");
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Utils.ImageHelper> (o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Every member resolves its Java class, field and method IDs through this one static
		/// table, keyed by the JNI class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/common/utils/ImageHelper", typeof (ImageHelper));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object; transfer states whether the
		/// wrapper takes over the given reference.
		/// </summary>
		internal ImageHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.utils']/class[@name='ImageHelper']/method[@name='imagePreviewUri' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Integer']]"
		[Register ("imagePreviewUri", "(Ljava/lang/String;ILjava/lang/Integer;)Ljava/lang/String;", "")]
		public unsafe string ImagePreviewUri (string? apiRoot, int id, global::Java.Lang.Integer? dimension)
		{
			// Creates a Java string local reference that the finally block deletes, even if the
			// Java call throws.
			IntPtr native_apiRoot = JNIEnv.NewString (apiRoot);
			try {
				// The slot count and order must match the three parameters in the method's JNI
				// signature.
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_apiRoot);
				__args [1] = new JniArgumentValue (id);
				// A null dimension is passed as a Java null Integer.
				__args [2] = new JniArgumentValue ((object?) dimension == null ? IntPtr.Zero : ((global::Java.Lang.Object) dimension).Handle);
				// The signature string must match the Java declaration exactly, or the method
				// lookup fails.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("imagePreviewUri.(Ljava/lang/String;ILjava/lang/Integer;)Ljava/lang/String;", this, __args);
				// Converts the returned Java string to a managed string and frees its local
				// reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_apiRoot);
				// Only the raw handle was passed, so this keeps the managed wrapper alive until
				// the Java call has returned.
				global::System.GC.KeepAlive (dimension);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.utils']/class[@name='ImageHelper']/method[@name='imageUri' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("imageUri", "(Ljava/lang/String;I)Ljava/lang/String;", "")]
		public unsafe string ImageUri (string? apiRoot, int id)
		{
			IntPtr native_apiRoot = JNIEnv.NewString (apiRoot);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_apiRoot);
				__args [1] = new JniArgumentValue (id);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("imageUri.(Ljava/lang/String;I)Ljava/lang/String;", this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_apiRoot);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.utils']/class[@name='ImageHelper']/method[@name='loadImageDataFromUrl' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='kotlin.coroutines.Continuation']]"
		[Register ("loadImageDataFromUrl", "(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object LoadImageDataFromUrl (string? url, global::Kotlin.Coroutines.IContinuation _completion)
		{
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_url);
				// A Kotlin continuation makes this a suspend function called from outside Kotlin.
				__args [1] = new JniArgumentValue ((object?) _completion == null ? IntPtr.Zero : ((global::Java.Lang.Object) _completion).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("loadImageDataFromUrl.(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", this, __args);
				// By Kotlin's suspend convention, the result is either the value itself or a
				// suspension marker, with the value delivered later through _completion.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				global::System.GC.KeepAlive (_completion);
			}
		}
	}
}
