/*
 * Binds the Java CommonRepository interface. Its one suspend method reads a queued job's status by
 * QueuedJobType and id.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Common.Interfaces {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.sce.common.interfaces']/interface[@name='CommonRepository']"
	[Register ("com/caldeza/sce/common/interfaces/CommonRepository", "", "Com.Caldeza.Sce.Common.Interfaces.ICommonRepositoryInvoker")]
	public partial interface ICommonRepository : IJavaObject, IJavaPeerable {

		/// <summary>
		/// The trailing Continuation and the Object return are the JVM form of suspend. The
		/// returned Object is either the result or the coroutine-suspended marker.
		/// </summary>
		[Register ("getJobStatus", "(Lcom/caldeza/sce/common/model/QueuedJobType;Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetJobStatus_Lcom_caldeza_sce_common_model_QueuedJobType_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Common.Interfaces.ICommonRepositoryInvoker, AndroidNativeBindingLibrary")]
		global::Java.Lang.Object GetJobStatus (global::Com.Caldeza.Sce.Common.Model.QueuedJobType jobType, string jobId, global::Kotlin.Coroutines.IContinuation p2);
	}
}
