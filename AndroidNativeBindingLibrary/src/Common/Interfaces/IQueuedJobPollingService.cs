/*
 * Binds the Java QueuedJobPollingService interface, which has two Kotlin suspend methods.
 * getJobStatus takes a QueuedJob together with success and error callbacks. poll takes a job id
 * and a QueuedJobType. Both take the coroutine Continuation last and return Object, which is
 * either a result or the suspended marker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Common.Interfaces {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.sce.common.interfaces']/interface[@name='QueuedJobPollingService']"
	[Register ("com/caldeza/sce/common/interfaces/QueuedJobPollingService", "", "Com.Caldeza.Sce.Common.Interfaces.IQueuedJobPollingServiceInvoker")]
	public partial interface IQueuedJobPollingService : IJavaObject, IJavaPeerable {

		/// <summary>
		/// onSuccess and onError are Kotlin Function0 values, that is, callbacks that take no
		/// arguments. All four parameters are nullable in the managed signature.
		/// </summary>
		[Register ("getJobStatus", "(Lcom/caldeza/sce/common/model/QueuedJob;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetJobStatus_Lcom_caldeza_sce_common_model_QueuedJob_Lkotlin_jvm_functions_Function0_Lkotlin_jvm_functions_Function0_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Common.Interfaces.IQueuedJobPollingServiceInvoker, AndroidNativeBindingLibrary")]
		global::Java.Lang.Object GetJobStatus (global::Com.Caldeza.Sce.Common.Model.QueuedJob? job, global::Kotlin.Jvm.Functions.IFunction0? onSuccess, global::Kotlin.Jvm.Functions.IFunction0? onError, global::Kotlin.Coroutines.IContinuation? p3);

		/// <summary>
		/// Takes the id before the type, which is the reverse of the type-first order used by the
		/// CommonService methods.
		/// </summary>
		[Register ("poll", "(Ljava/lang/String;Lcom/caldeza/sce/common/model/QueuedJobType;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetPoll_Ljava_lang_String_Lcom_caldeza_sce_common_model_QueuedJobType_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Common.Interfaces.IQueuedJobPollingServiceInvoker, AndroidNativeBindingLibrary")]
		global::Java.Lang.Object Poll (string? jobId, global::Com.Caldeza.Sce.Common.Model.QueuedJobType? type, global::Kotlin.Coroutines.IContinuation? p2);
	}
}
