/*
 * Binds the Java ImageApiService interface, which has a single suspend method that fetches an
 * image by URL.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Common.Interfaces {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.sce.common.interfaces']/interface[@name='ImageApiService']"
	[Register ("com/caldeza/sce/common/interfaces/ImageApiService", "", "Com.Caldeza.Sce.Common.Interfaces.IImageApiServiceInvoker")]
	public partial interface IImageApiService : IJavaObject, IJavaPeerable {

		/// <summary>
		/// p1 is the coroutine Continuation that Kotlin adds for suspend. The Object returned is
		/// either the result or the suspended marker.
		/// </summary>
		[Register ("fetchImage", "(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetFetchImage_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Common.Interfaces.IImageApiServiceInvoker, AndroidNativeBindingLibrary")]
		global::Java.Lang.Object FetchImage (string url, global::Kotlin.Coroutines.IContinuation p1);
	}
}
