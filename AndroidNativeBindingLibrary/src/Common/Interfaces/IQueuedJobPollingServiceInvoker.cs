/*
 * Lets managed code call a Java QueuedJobPollingService and lets Java calls on that interface
 * reach a managed implementation. Both methods, getJobStatus and poll, take a trailing
 * Continuation and return a plain Object. This follows the JVM calling convention for Kotlin
 * suspend functions, where the returned object is either the result or a marker that the call has
 * suspended. Outgoing calls pack their arguments into a stack block, invoke through a method ID
 * cached per instance, and wrap the returned reference. Incoming calls run through cached
 * delegates that wrap every JNI argument before calling the managed method. Construction validates
 * the handle and keeps a global class reference, and Dispose releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Common.Interfaces;

[global::Android.Runtime.Register ("com/caldeza/sce/common/interfaces/QueuedJobPollingService", DoNotGenerateAcw=true)]
internal class IQueuedJobPollingServiceInvoker
	: global::Java.Lang.Object
	, IQueuedJobPollingService
{
	/// <summary>
	/// Built on the first request and then shared by all instances; it marshals Java calls to
	/// getJobStatus with four reference arguments and an object result.
	/// </summary>
	static System.Delegate? cb_getJobStatus_Lcom_caldeza_sce_common_model_QueuedJob_Lkotlin_jvm_functions_Function0_Lkotlin_jvm_functions_Function0_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
	static System.Delegate GetGetJobStatus_Lcom_caldeza_sce_common_model_QueuedJob_Lkotlin_jvm_functions_Function0_Lkotlin_jvm_functions_Function0_Lkotlin_coroutines_Continuation_Handler ()
	{
		if (cb_getJobStatus_Lcom_caldeza_sce_common_model_QueuedJob_Lkotlin_jvm_functions_Function0_Lkotlin_jvm_functions_Function0_Lkotlin_coroutines_Continuation_ is null)
			cb_getJobStatus_Lcom_caldeza_sce_common_model_QueuedJob_Lkotlin_jvm_functions_Function0_Lkotlin_jvm_functions_Function0_Lkotlin_coroutines_Continuation_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_GetJobStatus_Lcom_caldeza_sce_common_model_QueuedJob_Lkotlin_jvm_functions_Function0_Lkotlin_jvm_functions_Function0_Lkotlin_coroutines_Continuation_);
		return cb_getJobStatus_Lcom_caldeza_sce_common_model_QueuedJob_Lkotlin_jvm_functions_Function0_Lkotlin_jvm_functions_Function0_Lkotlin_coroutines_Continuation_;
	}

	/// <summary>
	/// All four argument references and the target belong to the JNI caller, so each is wrapped
	/// with DoNotTransfer and none is released here.
	/// </summary>
	static IntPtr n_GetJobStatus_Lcom_caldeza_sce_common_model_QueuedJob_Lkotlin_jvm_functions_Function0_Lkotlin_jvm_functions_Function0_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_job, IntPtr native_onSuccess, IntPtr native_onError, IntPtr native_p3)
	{
		global::Com.Caldeza.Sce.Common.Interfaces.IQueuedJobPollingService __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.IQueuedJobPollingService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// A null Java reference yields a null job, which is passed through unchanged to the
		// managed GetJobStatus.
		global::Com.Caldeza.Sce.Common.Model.QueuedJob? job = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Model.QueuedJob> (native_job, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		global::Kotlin.Jvm.Functions.IFunction0? onSuccess = global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction0> (native_onSuccess, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		global::Kotlin.Jvm.Functions.IFunction0? onError = global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction0> (native_onError, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// p3 is the Continuation the managed implementation must use if it suspends.
		global::Kotlin.Coroutines.IContinuation? p3 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		var __ret = __this.GetJobStatus (job, onSuccess, onError, p3);
		// The managed result, whether a value or a suspension marker, goes back as a new local
		// reference that Java takes over.
		return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// Per-instance method ID for getJobStatus, looked up against class_ref on the first call and
	/// reused after that.
	/// </summary>
	IntPtr id_getJobStatus_Lcom_caldeza_sce_common_model_QueuedJob_Lkotlin_jvm_functions_Function0_Lkotlin_jvm_functions_Function0_Lkotlin_coroutines_Continuation_;
	public unsafe global::Java.Lang.Object GetJobStatus (global::Com.Caldeza.Sce.Common.Model.QueuedJob? job, global::Kotlin.Jvm.Functions.IFunction0? onSuccess, global::Kotlin.Jvm.Functions.IFunction0? onError, global::Kotlin.Coroutines.IContinuation? p3)
	{
		if (id_getJobStatus_Lcom_caldeza_sce_common_model_QueuedJob_Lkotlin_jvm_functions_Function0_Lkotlin_jvm_functions_Function0_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
			id_getJobStatus_Lcom_caldeza_sce_common_model_QueuedJob_Lkotlin_jvm_functions_Function0_Lkotlin_jvm_functions_Function0_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "getJobStatus", "(Lcom/caldeza/sce/common/model/QueuedJob;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
		// There are four slots: job, success callback, error callback and continuation, in the
		// order of the Java signature.
		JValue* __args = stackalloc JValue [4];
		// Each null managed argument is sent as a null Java reference and not as an error.
		__args [0] = new JValue (job == null ? IntPtr.Zero : ((global::Java.Lang.Object) job).Handle);
		__args [1] = new JValue (onSuccess == null ? IntPtr.Zero : ((global::Java.Lang.Object) onSuccess).Handle);
		__args [2] = new JValue (onError == null ? IntPtr.Zero : ((global::Java.Lang.Object) onError).Handle);
		__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
		// No strings were created for this call, so there are no local references to delete. The
		// returned local reference is handed to the wrapper.
		return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getJobStatus_Lcom_caldeza_sce_common_model_QueuedJob_Lkotlin_jvm_functions_Function0_Lkotlin_jvm_functions_Function0_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Delegate for Java calls to poll, built once on first request and shared by all instances.
	/// </summary>
	static System.Delegate? cb_poll_Ljava_lang_String_Lcom_caldeza_sce_common_model_QueuedJobType_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
	static System.Delegate GetPoll_Ljava_lang_String_Lcom_caldeza_sce_common_model_QueuedJobType_Lkotlin_coroutines_Continuation_Handler ()
	{
		if (cb_poll_Ljava_lang_String_Lcom_caldeza_sce_common_model_QueuedJobType_Lkotlin_coroutines_Continuation_ is null)
			cb_poll_Ljava_lang_String_Lcom_caldeza_sce_common_model_QueuedJobType_Lkotlin_coroutines_Continuation_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Poll_Ljava_lang_String_Lcom_caldeza_sce_common_model_QueuedJobType_Lkotlin_coroutines_Continuation_);
		return cb_poll_Ljava_lang_String_Lcom_caldeza_sce_common_model_QueuedJobType_Lkotlin_coroutines_Continuation_;
	}

	/// <summary>
	/// Converts the job id to a managed string and wraps the job type and continuation, all without
	/// taking ownership, then forwards them to the managed Poll.
	/// </summary>
	static IntPtr n_Poll_Ljava_lang_String_Lcom_caldeza_sce_common_model_QueuedJobType_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jobId, IntPtr native_type, IntPtr native_p2)
	{
		global::Com.Caldeza.Sce.Common.Interfaces.IQueuedJobPollingService __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.IQueuedJobPollingService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Copies the characters; a null Java string becomes a null managed string.
		string? jobId = global::Android.Runtime.JNIEnv.GetString (native_jobId, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		global::Com.Caldeza.Sce.Common.Model.QueuedJobType? type = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Model.QueuedJobType> (native_type, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		global::Kotlin.Coroutines.IContinuation? p2 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		var __ret = __this.Poll (jobId, type, p2);
		// Returns the managed result to Java as a fresh local reference.
		return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// Zero until the first Poll call; the ID is then cached for this instance only.
	/// </summary>
	IntPtr id_poll_Ljava_lang_String_Lcom_caldeza_sce_common_model_QueuedJobType_Lkotlin_coroutines_Continuation_;
	public unsafe global::Java.Lang.Object Poll (string? jobId, global::Com.Caldeza.Sce.Common.Model.QueuedJobType? type, global::Kotlin.Coroutines.IContinuation? p2)
	{
		if (id_poll_Ljava_lang_String_Lcom_caldeza_sce_common_model_QueuedJobType_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
			id_poll_Ljava_lang_String_Lcom_caldeza_sce_common_model_QueuedJobType_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "poll", "(Ljava/lang/String;Lcom/caldeza/sce/common/model/QueuedJobType;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
		// This local string reference belongs to this method and must be deleted after the Java
		// call.
		IntPtr native_jobId = JNIEnv.NewString (jobId);
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (native_jobId);
		// QueuedJobType and the continuation are passed as the handles of their existing wrappers,
		// or as null references.
		__args [1] = new JValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
		__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
		// The result is stored before the cleanup below so the string reference can be freed
		// without losing the return value.
		global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_poll_Ljava_lang_String_Lcom_caldeza_sce_common_model_QueuedJobType_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef)!;
		// Deleted after the call because Java reads the job id while the call runs.
		JNIEnv.DeleteLocalRef (native_jobId);
		return __ret;
	}

	/// <summary>
	/// Describes the QueuedJobPollingService interface type; Validate checks instances against the
	/// class it holds.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/caldeza/sce/common/interfaces/QueuedJobPollingService", typeof (IQueuedJobPollingServiceInvoker));
	static IntPtr java_class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get {
			return class_ref;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get {
			return _members.ManagedPeerType;
		}
	}

	/// <summary>
	/// Global reference to the runtime class of the wrapped object. Both method IDs are looked up
	/// against it, and it stays valid until Dispose.
	/// </summary>
	IntPtr class_ref;

	public static new global::Com.Caldeza.Sce.Common.Interfaces.IQueuedJobPollingService GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.IQueuedJobPollingService> (handle, transfer)!;
	}

	/// <summary>
	/// Called as the base-constructor argument, so a handle to an object that does not implement
	/// the interface throws InvalidCastException before the wrapper exists. The message names the
	/// object's real class.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.sce.common.interfaces.QueuedJobPollingService"));
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		// The global reference is released only when it is set, and zeroing it makes a second
		// Dispose do nothing.
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IQueuedJobPollingServiceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass returns a local reference that ends with the current JNI frame. It is
		// promoted to a global one, and the local one is freed straight away.
		IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

}
