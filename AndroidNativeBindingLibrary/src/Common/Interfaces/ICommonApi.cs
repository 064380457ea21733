/*
 * Binds the Java CommonApi interface, whose one method is the JVM form of a Kotlin suspend
 * function.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Common.Interfaces {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.sce.common.interfaces']/interface[@name='CommonApi']"
	[Register ("com/caldeza/sce/common/interfaces/CommonApi", "", "Com.Caldeza.Sce.Common.Interfaces.ICommonApiInvoker")]
	public partial interface ICommonApi : IJavaObject, IJavaPeerable {

		/// <summary>
		/// The job type is a plain int here. The Continuation receives the result, and the returned
		/// Object may be the suspended marker instead of a value.
		/// </summary>
		[Register ("getJobStatus", "(ILjava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetJobStatus_ILjava_lang_String_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Common.Interfaces.ICommonApiInvoker, AndroidNativeBindingLibrary")]
		global::Java.Lang.Object GetJobStatus (int jobType, string jobId, global::Kotlin.Coroutines.IContinuation p2);
	}
}
