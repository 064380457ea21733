/*
 * Binds one static Java function that takes a wait in milliseconds, a coroutine scope and a
 * two-parameter Kotlin function, and returns a one-parameter Kotlin function. The three arguments
 * are packed into a stack array of JNI values and sent through the shared _members table. The Java
 * result is wrapped as an IFunction1 that C# can invoke. The type parameter T exists only on the
 * Java side, so the C# signature uses untyped Kotlin function interfaces.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Common.Utils {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.sce.common.utils']/class[@name='DebounceKt']"
	[global::Android.Runtime.Register ("com/caldeza/sce/common/utils/DebounceKt", DoNotGenerateAcw=true)]
	public sealed class DebounceKt : global::Java.Lang.Object {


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

		internal DebounceKt (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.utils']/class[@name='DebounceKt']/method[@name='debounce' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='kotlinx.coroutines.CoroutineScope'] and parameter[3][@type='kotlin.jvm.functions.Function2&lt;T, kotlin.coroutines.Continuation&lt;? super kotlin.Unit&gt;, ? extends java.lang.Object&gt;']]"
		[global::Android.Runtime.Register ("debounce", "(JLkotlinx/coroutines/CoroutineScope;Lkotlin/jvm/functions/Function2;)Lkotlin/jvm/functions/Function1;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe static global::Kotlin.Jvm.Functions.IFunction1? Debounce (long waitMs, global::Xamarin.KotlinX.Coroutines.ICoroutineScope? scope, global::Kotlin.Jvm.Functions.IFunction2? callback)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// waitMs is passed by value as a JNI long, which is the J in the signature. No
				// reference is created for it, so nothing needs deleting afterwards.
				__args [0] = new JniArgumentValue (waitMs);
				// A null scope or callback becomes a zero handle, which Java receives as null.
				__args [1] = new JniArgumentValue ((scope == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) scope).Handle);
				__args [2] = new JniArgumentValue ((callback == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// The signature reads J (long), CoroutineScope and Function2 as inputs, and
				// Function1 as the result.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("debounce.(JLkotlinx/coroutines/CoroutineScope;Lkotlin/jvm/functions/Function2;)Lkotlin/jvm/functions/Function1;", __args);
				// The wrapper takes over the returned local reference. Nothing here checks T, so
				// callers must invoke the result with values of the type that the callback
				// expects.
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (scope);
				// Keeps both managed peers reachable until Java has returned, so their handles
				// stay valid for the whole call.
				global::System.GC.KeepAlive (callback);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/common/utils/DebounceKt", typeof (DebounceKt));
	}
}
