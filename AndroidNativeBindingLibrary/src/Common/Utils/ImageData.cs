/*
 * Wraps a Java object that holds a Bitmap and a file name. C# can create one, read both values
 * through properties or positional component methods, and ask Java for a copy with new values.
 * Each member invokes the Java method through the shared _members table with nonvirtual calls,
 * which run ImageData's own implementation directly. Every call converts its result back into a
 * Bitmap wrapper, a string or a new ImageData. Arguments that need a Java reference are released
 * or kept alive in finally blocks, so the cleanup happens even when Java throws.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Common.Utils {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.sce.common.utils']/class[@name='ImageData']"
	[global::Android.Runtime.Register ("com/caldeza/sce/common/utils/ImageData", DoNotGenerateAcw=true)]
	public sealed class ImageData : global::Java.Lang.Object {


		/// <summary>
		/// JNI handle of the Java ImageData class, taken from _members.
		/// </summary>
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

		/// <summary>
		/// Wraps an existing Java ImageData. Copy uses this path, through GetObject, when it wraps
		/// its result.
		/// </summary>
		internal ImageData (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caldeza.sce.common.utils']/class[@name='ImageData']/constructor[@name='ImageData' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/graphics/Bitmap;Ljava/lang/String;)V", "")]
		public unsafe ImageData (global::Android.Graphics.Bitmap? bitmap, string? fileName) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java handle is already attached, so a second Java object is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The file name becomes a Java string local reference. It is deleted in the finally
			// block once construction has finished or failed.
			IntPtr native_fileName = global::Android.Runtime.JNIEnv.NewString (fileName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null bitmap is sent as a zero handle, which Java receives as null. Otherwise
				// the Bitmap's existing handle is passed as it is.
				__args [0] = new JniArgumentValue ((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				__args [1] = new JniArgumentValue (native_fileName);
				// StartCreateInstance and FinishCreateInstance both receive the same signature and
				// argument array. SetHandle runs between them so this peer owns the new object
				// before construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/graphics/Bitmap;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/graphics/Bitmap;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fileName);
				// Keeps the managed Bitmap reachable until Java has used its handle, so collection
				// cannot release it in the middle of the call.
				global::System.GC.KeepAlive (bitmap);
			}
		}

		/// <summary>
		/// Each read returns a wrapper for the Bitmap that Java currently holds. The value is not
		/// stored on the C# side.
		/// </summary>
		public unsafe global::Android.Graphics.Bitmap? Bitmap {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.utils']/class[@name='ImageData']/method[@name='getBitmap' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBitmap", "()Landroid/graphics/Bitmap;", "")]
			get {
				const string __id = "getBitmap.()Landroid/graphics/Bitmap;";
				// A nonvirtual call runs ImageData's own getBitmap directly instead of looking it
				// up on the runtime class.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Read the same way as Bitmap, but the result is converted to a C# string by GetString.
		/// </summary>
		public unsafe string? FileName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.utils']/class[@name='ImageData']/method[@name='getFileName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFileName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getFileName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.utils']/class[@name='ImageData']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Landroid/graphics/Bitmap;", "")]
		public unsafe global::Android.Graphics.Bitmap? Component1 ()
		{
			// Kotlin's componentN convention maps this to the first constructor property, and its
			// signature matches getBitmap. It exists so the object can be read positionally.
			const string __id = "component1.()Landroid/graphics/Bitmap;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.utils']/class[@name='ImageData']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			// The second positional accessor. Its signature matches getFileName, the second
			// constructor parameter.
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.utils']/class[@name='ImageData']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("copy", "(Landroid/graphics/Bitmap;Ljava/lang/String;)Lcom/caldeza/sce/common/utils/ImageData;", "")]
		public unsafe global::Com.Caldeza.Sce.Common.Utils.ImageData? Copy (global::Android.Graphics.Bitmap? bitmap, string? fileName)
		{
			// Copy binds only the full two-argument form. To change just one value, pass the
			// current other value, for example Copy(data.Bitmap, "new name").
			IntPtr native_fileName = global::Android.Runtime.JNIEnv.NewString (fileName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				__args [1] = new JniArgumentValue (native_fileName);
				// Java builds the new ImageData. Only the argument references created here need
				// freeing afterwards.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Landroid/graphics/Bitmap;Ljava/lang/String;)Lcom/caldeza/sce/common/utils/ImageData;", this, __args);
				// GetObject wraps the returned Java object in an ImageData through its internal
				// constructor and takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Utils.ImageData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fileName);
				// The file name reference is deleted and the Bitmap peer is kept alive until Java
				// returns, whether or not the call succeeded.
				global::System.GC.KeepAlive (bitmap);
			}
		}

		/// <summary>
		/// Shared JNI member table for ImageData. The constructor, the getters, the component
		/// methods and Copy all look up their method IDs here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/common/utils/ImageData", typeof (ImageData));
	}
}
