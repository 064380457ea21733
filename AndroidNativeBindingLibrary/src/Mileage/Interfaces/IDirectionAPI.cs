/*
 * Binds a Kotlin suspend function that fetches directions from a map of query strings. Following
 * the Kotlin convention, the continuation p1 receives the result, and the returned Java object is
 * either that result or a suspension marker.
 */
using Java.Interop;

namespace Com.Caldeza.Sce.Mileage.Interfaces {

	[global::Android.Runtime.Register ("com/caldeza/sce/mileage/interfaces/DirectionAPI", "", "Com.Caldeza.Sce.Mileage.Interfaces.IDirectionAPIInvoker")]
	public interface IDirectionAPI : global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.Register ("getDirection", "(Ljava/util/Map;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetDirection_Ljava_util_Map_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Mileage.Interfaces.IDirectionAPIInvoker, AndroidNativeBindingLibrary")]
		 global::Java.Lang.Object GetDirection (System.Collections.Generic.IDictionary<string, string> queryMap, global::Kotlin.Coroutines.IContinuation p1);

	}
}
