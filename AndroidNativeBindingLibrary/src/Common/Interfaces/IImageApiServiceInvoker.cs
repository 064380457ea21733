/*
 * Lets managed code call fetchImage on a Java object, passing a URL string and a Kotlin
 * continuation, and lets Java call into a managed implementation of the same method. Construction
 * checks the handle against the interface class, then keeps a global reference to the object's
 * runtime class until Dispose frees it. The outgoing call caches its method ID on that class,
 * wraps the URL in a temporary Java string, sends two arguments and wraps the returned object. The
 * static callback and its cached delegate map incoming handles to managed values and return the
 * managed result as a local handle.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Caldeza.Sce.Common.Interfaces {
	/// <summary>
	///  The IImageApiServiceInvoker class forwards calls on IImageApiService to a Java
	/// object that implements com.caldeza.sce.common.interfaces.ImageApiService.
	/// </summary>
	[Register ("com/caldeza/sce/common/interfaces/ImageApiService", DoNotGenerateAcw=true)]
	internal class IImageApiServiceInvoker : Java.Lang.Object, IImageApiService {

		/// <summary>
		/// Shared peer-member data for the interface type; JniPeerMembers, ThresholdType and the
		/// class handle used by Validate all read from it.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/common/interfaces/ImageApiService", typeof (IImageApiServiceInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Supplies the wrapped object's own class to the base class rather than the interface
			// class.
			get { return class_ref; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static IImageApiService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IImageApiService> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, so a handle to an object that does not implement
			// the interface throws InvalidCastException, naming its real class, instead of being
			// wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.caldeza.sce.common.interfaces.ImageApiService'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Setting the field to zero after deletion lets Dispose run again without a second
			// release.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IImageApiServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference lasts only for the current JNI frame, so it is turned into
			// a global reference for later calls and the local one freed straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_fetchImage_Ljava_lang_String_Lkotlin_coroutines_Continuation_;

		static Delegate GetFetchImage_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler ()
		{
			// The wrapped delegate is built on first use and reused from then on.
			if (cb_fetchImage_Ljava_lang_String_Lkotlin_coroutines_Continuation_ == null)
				cb_fetchImage_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_FetchImage_Ljava_lang_String_Lkotlin_coroutines_Continuation_));
			return cb_fetchImage_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// Called from Java: the object and continuation are wrapped with DoNotTransfer, leaving
		/// Java their owner, the URL is copied into a managed string, and the managed result goes
		/// back as a new local reference.
		/// </summary>
		static IntPtr n_FetchImage_Ljava_lang_String_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_p1)
		{
			var service = Java.Lang.Object.GetObject<IImageApiService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			var continuation = Java.Lang.Object.GetObject<Kotlin.Coroutines.IContinuation> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (service.FetchImage (url, continuation));
		}

		IntPtr id_fetchImage_Ljava_lang_String_Lkotlin_coroutines_Continuation_;

		public unsafe Java.Lang.Object FetchImage (string url, Kotlin.Coroutines.IContinuation p1)
		{
			// Cached per instance after the first lookup; the descriptor is String and
			// Continuation in, Object out, the Kotlin suspend-call shape where the returned Object
			// is either the result or the suspension marker.
			if (id_fetchImage_Ljava_lang_String_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_fetchImage_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "fetchImage", "(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			IntPtr native_url = JNIEnv.NewString (url);
			// Two slots: the URL string handle, then the continuation handle, or IntPtr.Zero when
			// it is null.
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (native_url);
			args [1] = new JValue (p1 == null ? IntPtr.Zero : ((Java.Lang.Object) p1).Handle);
			// TransferLocalRef makes the wrapper the owner of the returned local reference.
			var result = Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_fetchImage_Ljava_lang_String_Lkotlin_coroutines_Continuation_, args), JniHandleOwnership.TransferLocalRef);
			// The URL string is released only after Java has finished using it in the call.
			JNIEnv.DeleteLocalRef (native_url);
			return result;
		}
	}
}
