/*
 * Wraps a Java object handle so managed code can call its getJobStatus through JNI, and also
 * supplies a static callback that lets Java call a managed implementation of the same method. The
 * constructor first checks the handle against the interface class held by the shared peer-member
 * data, then pins the object's own runtime class as a global reference that Dispose releases.
 * Outgoing calls look up the method ID on that pinned class once, marshal the int, the string and
 * the continuation into a JValue array, and wrap the returned local reference as a managed object.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Caldeza.Sce.Common.Interfaces {
	/// <summary>
	///  The ICommonApiInvoker class forwards calls on ICommonApi to a Java
	/// object that implements com.caldeza.sce.common.interfaces.CommonApi.
	/// </summary>
	[Register ("com/caldeza/sce/common/interfaces/CommonApi", DoNotGenerateAcw=true)]
	internal class ICommonApiInvoker : Java.Lang.Object, ICommonApi {

		/// <summary>
		/// Peer-member data for the Java interface type, shared by every instance; JniPeerMembers,
		/// ThresholdType and the class handle used by Validate all come from it.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/common/interfaces/CommonApi", typeof (ICommonApiInvoker));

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
			// Returns the wrapped object's own class, not the interface class, so lookups made
			// through the base class resolve against the actual implementation.
			get { return class_ref; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static ICommonApi GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ICommonApi> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base-constructor argument, so a handle whose object does not
			// implement the interface is rejected before the base class takes it over; the message
			// names the object's real class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.caldeza.sce.common.interfaces.CommonApi'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete makes a second Dispose skip the release instead of deleting
			// the same global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICommonApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, valid only for the current JNI frame, so it
			// is promoted to a global reference kept for the wrapper's lifetime and the local one
			// is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getJobStatus_ILjava_lang_String_Lkotlin_coroutines_Continuation_;

		static Delegate GetGetJobStatus_ILjava_lang_String_Lkotlin_coroutines_Continuation_Handler ()
		{
			// Builds the wrapped delegate on first request and hands back the same cached delegate
			// afterwards.
			if (cb_getJobStatus_ILjava_lang_String_Lkotlin_coroutines_Continuation_ == null)
				cb_getJobStatus_ILjava_lang_String_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPILL_L (n_GetJobStatus_ILjava_lang_String_Lkotlin_coroutines_Continuation_));
			return cb_getJobStatus_ILjava_lang_String_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// Entry point when Java calls getJobStatus on a managed implementation: incoming handles
		/// are wrapped with DoNotTransfer because Java still owns them, and the managed result goes
		/// back as a new local reference.
		/// </summary>
		static IntPtr n_GetJobStatus_ILjava_lang_String_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, int jobType, IntPtr native_jobId, IntPtr native_p2)
		{
			var api = Java.Lang.Object.GetObject<ICommonApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var jobId = JNIEnv.GetString (native_jobId, JniHandleOwnership.DoNotTransfer);
			var continuation = Java.Lang.Object.GetObject<Kotlin.Coroutines.IContinuation> (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (api.GetJobStatus (jobType, jobId, continuation));
		}

		IntPtr id_getJobStatus_ILjava_lang_String_Lkotlin_coroutines_Continuation_;

		public unsafe Java.Lang.Object GetJobStatus (int jobType, string jobId, Kotlin.Coroutines.IContinuation p2)
		{
			// The method ID is fetched from class_ref only on the first call and cached per
			// instance; the descriptor reads as int, String and Continuation in, Object out, the
			// Kotlin suspend-call shape where the returned Object is either the result or the
			// suspension marker.
			if (id_getJobStatus_ILjava_lang_String_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_getJobStatus_ILjava_lang_String_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "getJobStatus", "(ILjava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			IntPtr native_jobId = JNIEnv.NewString (jobId);
			JValue* args = stackalloc JValue [3];
			args [0] = new JValue (jobType);
			args [1] = new JValue (native_jobId);
			// A null continuation is sent as a Java null.
			args [2] = new JValue (p2 == null ? IntPtr.Zero : ((Java.Lang.Object) p2).Handle);
			// TransferLocalRef gives the returned local reference to the wrapper, which then owns
			// its release.
			var result = Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getJobStatus_ILjava_lang_String_Lkotlin_coroutines_Continuation_, args), JniHandleOwnership.TransferLocalRef);
			// The Java copy of jobId is freed only after the call returns, since Java reads it
			// during the call.
			JNIEnv.DeleteLocalRef (native_jobId);
			return result;
		}
	}
}
