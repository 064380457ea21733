/*
 * Binds the same two name-screening suspend calls with plain string arguments. The get call takes
 * an id and a source, and the save call adds a date of birth as a third string.
 */
using Java.Interop;

namespace Com.Caldeza.Sce.Virtualcard.Shared.Interfaces {

	[global::Android.Runtime.Register ("com/caldeza/sce/virtualcard/shared/interfaces/NameScreeningRepository", "", "Com.Caldeza.Sce.Virtualcard.Shared.Interfaces.INameScreeningRepositoryInvoker")]
	public interface INameScreeningRepository : global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.Register ("getNameScreeningDetails", "(Ljava/lang/String;Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetNameScreeningDetails_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Virtualcard.Shared.Interfaces.INameScreeningRepositoryInvoker, AndroidNativeBindingLibrary")]
		 global::Java.Lang.Object GetNameScreeningDetails (string id, string source, global::Kotlin.Coroutines.IContinuation p2);

		/// <summary>
		/// The date of birth is passed as a Java string, so this binding does not check its format.
		/// The continuation p3 comes last, as Kotlin suspend functions require, and the returned
		/// object is the result or a suspension marker.
		/// </summary>
		[global::Android.Runtime.Register ("saveNameScreeningDetails", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetSaveNameScreeningDetails_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Virtualcard.Shared.Interfaces.INameScreeningRepositoryInvoker, AndroidNativeBindingLibrary")]
		 global::Java.Lang.Object SaveNameScreeningDetails (string id, string source, string dateOfBirth, global::Kotlin.Coroutines.IContinuation p3);

	}
}
