/*
 * Binds two Kotlin suspend functions for name screening. One fetches details by id and source
 * strings, and the other saves them from a single request object. Each takes a continuation as its
 * last parameter and returns a Java object that is either the result or a suspension marker.
 */
using Java.Interop;

namespace Com.Caldeza.Sce.Virtualcard.Shared.Interfaces {

	[global::Android.Runtime.Register ("com/caldeza/sce/virtualcard/shared/interfaces/NameScreeningApi", "", "Com.Caldeza.Sce.Virtualcard.Shared.Interfaces.INameScreeningApiInvoker")]
	public interface INameScreeningApi : global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.Register ("getNameScreeningDetails", "(Ljava/lang/String;Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetNameScreeningDetails_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Virtualcard.Shared.Interfaces.INameScreeningApiInvoker, AndroidNativeBindingLibrary")]
		 global::Java.Lang.Object GetNameScreeningDetails (string id, string source, global::Kotlin.Coroutines.IContinuation p2);

		/// <summary>
		/// Unlike the repository and service layers, the save call here takes one request object
		/// instead of separate strings.
		/// </summary>
		[global::Android.Runtime.Register ("saveNameScreeningDetails", "(Lcom/caldeza/sce/virtualcard/shared/model/SaveNameScreeningRequest;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetSaveNameScreeningDetails_Lcom_caldeza_sce_virtualcard_shared_model_SaveNameScreeningRequest_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Virtualcard.Shared.Interfaces.INameScreeningApiInvoker, AndroidNativeBindingLibrary")]
		 global::Java.Lang.Object SaveNameScreeningDetails (global::Com.Caldeza.Sce.Virtualcard.Shared.Model.SaveNameScreeningRequest saveRequest, global::Kotlin.Coroutines.IContinuation p1);

	}
}
