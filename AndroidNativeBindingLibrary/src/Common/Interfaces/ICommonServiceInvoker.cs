/*
 * Bridges getJobStatus between managed code and a Java object, in both directions, for a method
 * taking a QueuedJobType object, a string id and a Kotlin continuation. The constructor rejects
 * handles whose object does not implement the interface, then holds a global reference to the
 * object's runtime class, which Dispose releases and which every method-ID lookup uses. An
 * outgoing call creates a temporary Java string for the id, places the three arguments in a
 * stack-allocated JValue array, invokes the method and frees the string. The static callback and
 * its lazily built delegate carry calls made from Java into a managed ICommonService and return
 * its result as a local handle.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Caldeza.Sce.Common.Interfaces {
	/// <summary>
	///  The ICommonServiceInvoker class forwards calls on ICommonService to a Java
	/// object that implements com.caldeza.sce.common.interfaces.CommonService.
	/// </summary>
	[Register ("com/caldeza/sce/common/interfaces/CommonService", DoNotGenerateAcw=true)]
	internal class ICommonServiceInvoker : Java.Lang.Object, ICommonService {

		/// <summary>
		/// Peer-member data shared by all instances, the source of JniPeerMembers, ThresholdType
		/// and the interface class handle checked in Validate.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/common/interfaces/CommonService", typeof (ICommonServiceInvoker));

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
			// Gives the base class the wrapped object's concrete class rather than the interface
			// class.
			get { return class_ref; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static ICommonService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ICommonService> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Because this sits in the base-constructor argument, a mismatched handle throws
			// before any wrapper state is set up, and the exception names the object's real class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.caldeza.sce.common.interfaces.CommonService'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The field is zeroed after release so a later Dispose finds nothing to delete.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICommonServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class obtained here is a local reference tied to the current JNI frame; it is
			// made global so it stays usable after this constructor returns, then the local one is
			// freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getJobStatus_Lcom_caldeza_sce_common_model_QueuedJobType_Ljava_lang_String_Lkotlin_coroutines_Continuation_;

		static Delegate GetGetJobStatus_Lcom_caldeza_sce_common_model_QueuedJobType_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler ()
		{
			// Creates the wrapped delegate on the first request and returns the cached one on
			// every later request.
			if (cb_getJobStatus_Lcom_caldeza_sce_common_model_QueuedJobType_Ljava_lang_String_Lkotlin_coroutines_Continuation_ == null)
				cb_getJobStatus_Lcom_caldeza_sce_common_model_QueuedJobType_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_L (n_GetJobStatus_Lcom_caldeza_sce_common_model_QueuedJobType_Ljava_lang_String_Lkotlin_coroutines_Continuation_));
			return cb_getJobStatus_Lcom_caldeza_sce_common_model_QueuedJobType_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
		}

		/// <summary>
		/// Receives a Java-side call: each handle is wrapped without taking ownership, the id
		/// becomes a managed string, the managed GetJobStatus runs, and its result is turned into a
		/// new local reference for Java.
		/// </summary>
		static IntPtr n_GetJobStatus_Lcom_caldeza_sce_common_model_QueuedJobType_Ljava_lang_String_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jobType, IntPtr native_jobId, IntPtr native_p2)
		{
			var service = Java.Lang.Object.GetObject<ICommonService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var jobType = Java.Lang.Object.GetObject<Com.Caldeza.Sce.Common.Model.QueuedJobType> (native_jobType, JniHandleOwnership.DoNotTransfer);
			var jobId = JNIEnv.GetString (native_jobId, JniHandleOwnership.DoNotTransfer);
			var continuation = Java.Lang.Object.GetObject<Kotlin.Coroutines.IContinuation> (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (service.GetJobStatus (jobType, jobId, continuation));
		}

		IntPtr id_getJobStatus_Lcom_caldeza_sce_common_model_QueuedJobType_Ljava_lang_String_Lkotlin_coroutines_Continuation_;

		public unsafe Java.Lang.Object GetJobStatus (Com.Caldeza.Sce.Common.Model.QueuedJobType jobType, string jobId, Kotlin.Coroutines.IContinuation p2)
		{
			// The method ID is found on class_ref on the first call and cached in this instance;
			// the descriptor says QueuedJobType, String and Continuation in, Object out.
			if (id_getJobStatus_Lcom_caldeza_sce_common_model_QueuedJobType_Ljava_lang_String_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_getJobStatus_Lcom_caldeza_sce_common_model_QueuedJobType_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "getJobStatus", "(Lcom/caldeza/sce/common/model/QueuedJobType;Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			IntPtr native_jobId = JNIEnv.NewString (jobId);
			JValue* args = stackalloc JValue [3];
			// Null jobType or continuation is passed to Java as a null reference.
			args [0] = new JValue (jobType == null ? IntPtr.Zero : ((Java.Lang.Object) jobType).Handle);
			args [1] = new JValue (native_jobId);
			args [2] = new JValue (p2 == null ? IntPtr.Zero : ((Java.Lang.Object) p2).Handle);
			// The local reference returned by Java is transferred to the managed wrapper, so it is
			// not deleted separately.
			var result = Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getJobStatus_Lcom_caldeza_sce_common_model_QueuedJobType_Ljava_lang_String_Lkotlin_coroutines_Continuation_, args), JniHandleOwnership.TransferLocalRef);
			// Freed only after the call finishes, as Java reads the string during the call.
			JNIEnv.DeleteLocalRef (native_jobId);
			return result;
		}
	}
}
