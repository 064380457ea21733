/*
 * Binds a Kotlin suspend function that requests directions for a list of Leg models, with flags to
 * avoid highways and tolls. The continuation p3 comes last, and the returned Java object is the
 * result or a suspension marker.
 */
using Java.Interop;

namespace Com.Caldeza.Sce.Mileage.Interfaces {

	[global::Android.Runtime.Register ("com/caldeza/sce/mileage/interfaces/DirectionRepository", "", "Com.Caldeza.Sce.Mileage.Interfaces.IDirectionRepositoryInvoker")]
	public interface IDirectionRepository : global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.Register ("getDirection", "(Ljava/util/List;ZZLkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetDirection_Ljava_util_List_ZZLkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Mileage.Interfaces.IDirectionRepositoryInvoker, AndroidNativeBindingLibrary")]
		 global::Java.Lang.Object GetDirection (System.Collections.Generic.IList<Com.Caldeza.Sce.Mileage.Model.Leg> legs, bool avoidHighways, bool avoidTolls, global::Kotlin.Coroutines.IContinuation p3);

	}
}
