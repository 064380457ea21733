/*
 * Lets C# call two static Java methods: one takes a Context and a text to announce, and the other
 * asks about a Context and returns a boxed Java Boolean. Each call packs its arguments into a
 * stack array of JNI values and invokes through the shared _members table, using the method name
 * plus its JNI signature as the key. It then releases any reference it created. The internal
 * constructor only wraps an existing Java object, so C# code uses these methods without an
 * instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Common.Utils {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.sce.common.utils']/class[@name='AccessibilityUtilsKt']"
	[global::Android.Runtime.Register ("com/caldeza/sce/common/utils/AccessibilityUtilsKt", DoNotGenerateAcw=true)]
	public sealed class AccessibilityUtilsKt : global::Java.Lang.Object {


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

		internal AccessibilityUtilsKt (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.utils']/class[@name='AccessibilityUtilsKt']/method[@name='announce' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("announce", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe static void Announce (global::Android.Content.Context? context, string? text)
		{
			// The text becomes a new Java string local reference. The finally block deletes it
			// even if the Java call throws, so repeated calls do not fill the JNI local reference
			// table.
			IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_text);
				// The key is the Java method name, a dot, and its JNI signature. Here it takes a
				// Context and a String, and V marks a void result.
				_members.StaticMethods.InvokeVoidMethod ("announce.(Landroid/content/Context;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				// Keeps the managed context peer reachable until the Java call has returned, so
				// garbage collection cannot release its handle while Java is still using it.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.utils']/class[@name='AccessibilityUtilsKt']/method[@name='isAccessibilityEnabled' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("isAccessibilityEnabled", "(Landroid/content/Context;)Ljava/lang/Boolean;", "")]
		public unsafe static global::Java.Lang.Boolean? IsAccessibilityEnabled (global::Android.Content.Context? context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The Java return type is a boxed Boolean (Ljava/lang/Boolean;) rather than the
				// primitive Z, so the result arrives as an object reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("isAccessibilityEnabled.(Landroid/content/Context;)Ljava/lang/Boolean;", __args);
				// GetObject takes ownership of the returned local reference. A null Java result
				// comes back as null, so callers must check for null before reading the Boolean's
				// value.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/common/utils/AccessibilityUtilsKt", typeof (AccessibilityUtilsKt));
	}
}
