/*
 * Binds the Java CommonService interface: a suspend getJobStatus that takes a QueuedJobType and a
 * job id, with the same JVM signature as CommonRepository's.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Common.Interfaces {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.sce.common.interfaces']/interface[@name='CommonService']"
	[Register ("com/caldeza/sce/common/interfaces/CommonService", "", "Com.Caldeza.Sce.Common.Interfaces.ICommonServiceInvoker")]
	public partial interface ICommonService : IJavaObject, IJavaPeerable {

		/// <summary>
		/// An implementation either returns the result directly when no suspension is needed, or
		/// returns the suspended marker and later resumes the Continuation.
		/// </summary>
		[Register ("getJobStatus", "(Lcom/caldeza/sce/common/model/QueuedJobType;Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetJobStatus_Lcom_caldeza_sce_common_model_QueuedJobType_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Common.Interfaces.ICommonServiceInvoker, AndroidNativeBindingLibrary")]
		global::Java.Lang.Object GetJobStatus (global::Com.Caldeza.Sce.Common.Model.QueuedJobType jobType, string jobId, global::Kotlin.Coroutines.IContinuation p2);
	}
}
