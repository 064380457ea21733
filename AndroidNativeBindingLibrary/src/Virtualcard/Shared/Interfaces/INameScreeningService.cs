/*
 * Binds name-screening suspend calls whose source is a RequestSource model rather than the string
 * used by the repository interface. The get call takes an id and a source, and the save call adds
 * a date-of-birth string.
 */
using Java.Interop;

namespace Com.Caldeza.Sce.Virtualcard.Shared.Interfaces {

	[global::Android.Runtime.Register ("com/caldeza/sce/virtualcard/shared/interfaces/NameScreeningService", "", "Com.Caldeza.Sce.Virtualcard.Shared.Interfaces.INameScreeningServiceInvoker")]
	public interface INameScreeningService : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// As in the other suspend bindings, the returned Java object is either the result
		/// delivered to p2 or a suspension marker, so it cannot be cast to the result type
		/// unchecked.
		/// </summary>
		[global::Android.Runtime.Register ("getNameScreeningDetails", "(Ljava/lang/String;Lcom/caldeza/sce/virtualcard/shared/model/RequestSource;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetNameScreeningDetails_Ljava_lang_String_Lcom_caldeza_sce_virtualcard_shared_model_RequestSource_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Virtualcard.Shared.Interfaces.INameScreeningServiceInvoker, AndroidNativeBindingLibrary")]
		 global::Java.Lang.Object GetNameScreeningDetails (string id, global::Com.Caldeza.Sce.Virtualcard.Shared.Model.RequestSource requestSource, global::Kotlin.Coroutines.IContinuation p2);

		[global::Android.Runtime.Register ("saveNameScreeningDetails", "(Ljava/lang/String;Lcom/caldeza/sce/virtualcard/shared/model/RequestSource;Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetSaveNameScreeningDetails_Ljava_lang_String_Lcom_caldeza_sce_virtualcard_shared_model_RequestSource_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Virtualcard.Shared.Interfaces.INameScreeningServiceInvoker, AndroidNativeBindingLibrary")]
		 global::Java.Lang.Object SaveNameScreeningDetails (string id, global::Com.Caldeza.Sce.Virtualcard.Shared.Model.RequestSource requestSource, string dateOfBirth, global::Kotlin.Coroutines.IContinuation p3);

	}
}
