/*
 * Lets managed code call getJobStatus on a Java object that takes a QueuedJobType object, a string
 * id and a Kotlin continuation, and lets Java call back into a managed implementation of the same
 * method. Construction validates the handle against the interface class, then keeps a global
 * reference to the object's own class for method lookups until Dispose releases it. Each outgoing
 * call caches its method ID, turns the string into a Java string it frees afterwards, passes the
 * two object arguments by their existing handles and wraps the returned reference. The static
 * callback pair does the reverse, turning incoming handles into managed objects and the managed
 * result into a local handle.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Caldeza.Sce.Common.Interfaces {
	/// <summary>
	///  The ICommonRepositoryInvoker class forwards calls on ICommonRepository to a Java
	/// object that implements com.caldeza.sce.common.interfaces.CommonRepository.
	/// </summary>
	[Register ("com/caldeza/sce/common/interfaces/CommonRepository", DoNotGenerateAcw=true)]
	internal class ICommonRepositoryInvoker : Java.Lang.Object, ICommonRepository {

		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/common/interfaces/CommonRepository", typeof (ICommonRepositoryInvoker));

		/// <summary>
		/// Class handle of the interface itself, used here only by Validate; it differs from
		/// class_ref, which is the class of the wrapped instance.
		/// </summary>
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
			get { return class_ref; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class; set by the constructor, zero
		/// after Dispose, and needed by GetJobStatus for its method lookup.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a handle; transfer decides whether the caller's reference
		/// to that handle is taken over.
		/// </summary>
		public static ICommonRepository GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ICommonRepository> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Evaluated before the base constructor runs, so a handle to an object of the wrong
			// type throws InvalidCastException naming its actual class instead of producing a
			// wrapper.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.caldeza.sce.common.interfaces.CommonRepository'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Clearing the field after the delete keeps a repeated Dispose from releasing the same
			// global reference again.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICommonRepositoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is only good for the current JNI frame, so a global copy
			// is kept for later calls and the local one is dropped immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getJobStatus_Lcom_caldeza_sce_common_model_QueuedJobType_Ljava_lang_String_Lkotlin_coroutines_Continuation_;

		static Delegate GetGetJobStatus_Lcom_caldeza_sce_common_model_QueuedJobType_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler ()
		{
			// The wrapped delegate is created once, on first request, and the cached instance is
			// returned from then on.
			if (cb_getJobStatus_Lcom_caldeza_sce_common_model_QueuedJobType_Ljava_lang_String_Lkotlin_coroutines_Continuation_ == null)
				cb_getJobStatus_Lcom_caldeza_sce_common_model_QueuedJobType_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_L (n_GetJobStatus_Lcom_caldeza_sce_common_model_QueuedJobType_Ljava_lang_String_Lkotlin_coroutines_Continuation_));
			return cb_getJobStatus_Lcom_caldeza_sce_common_model_QueuedJobType_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// Called from Java; jobType arrives as an object handle and is wrapped as QueuedJobType,
		/// jobId is copied into a managed string, and none of the three incoming references is
		/// released here because DoNotTransfer leaves them with Java.
		/// </summary>
		static IntPtr n_GetJobStatus_Lcom_caldeza_sce_common_model_QueuedJobType_Ljava_lang_String_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jobType, IntPtr native_jobId, IntPtr native_p2)
		{
			var repository = Java.Lang.Object.GetObject<ICommonRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var jobType = Java.Lang.Object.GetObject<Com.Caldeza.Sce.Common.Model.QueuedJobType> (native_jobType, JniHandleOwnership.DoNotTransfer);
			var jobId = JNIEnv.GetString (native_jobId, JniHandleOwnership.DoNotTransfer);
			var continuation = Java.Lang.Object.GetObject<Kotlin.Coroutines.IContinuation> (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (repository.GetJobStatus (jobType, jobId, continuation));
		}

		IntPtr id_getJobStatus_Lcom_caldeza_sce_common_model_QueuedJobType_Ljava_lang_String_Lkotlin_coroutines_Continuation_;

		public unsafe Java.Lang.Object GetJobStatus (Com.Caldeza.Sce.Common.Model.QueuedJobType jobType, string jobId, Kotlin.Coroutines.IContinuation p2)
		{
			// Looked up once per instance on the object's own class; the descriptor is
			// QueuedJobType, String and Continuation in, Object out, matching the Kotlin
			// suspend-call form in which the continuation is passed last.
			if (id_getJobStatus_Lcom_caldeza_sce_common_model_QueuedJobType_Ljava_lang_String_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_getJobStatus_Lcom_caldeza_sce_common_model_QueuedJobType_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "getJobStatus", "(Lcom/caldeza/sce/common/model/QueuedJobType;Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			IntPtr native_jobId = JNIEnv.NewString (jobId);
			JValue* args = stackalloc JValue [3];
			// Both object arguments go over as their existing handles, with null mapped to
			// IntPtr.Zero; only the string needs a fresh Java object.
			args [0] = new JValue (jobType == null ? IntPtr.Zero : ((Java.Lang.Object) jobType).Handle);
			args [1] = new JValue (native_jobId);
			args [2] = new JValue (p2 == null ? IntPtr.Zero : ((Java.Lang.Object) p2).Handle);
			// The returned local reference is handed to the managed wrapper, which becomes
			// responsible for releasing it.
			var result = Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getJobStatus_Lcom_caldeza_sce_common_model_QueuedJobType_Ljava_lang_String_Lkotlin_coroutines_Continuation_, args), JniHandleOwnership.TransferLocalRef);
			// Released after the call, not before, because Java uses the string while the method
			// runs.
			JNIEnv.DeleteLocalRef (native_jobId);
			return result;
		}
	}
}
