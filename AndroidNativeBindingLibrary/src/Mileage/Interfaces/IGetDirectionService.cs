/*
 * Binds a Kotlin suspend function that takes a single GetDirectionRequest object rather than loose
 * arguments. The continuation p1 receives the outcome, and the returned Java object must be
 * checked for the suspension marker before it is treated as the result.
 */
using Java.Interop;

namespace Com.Caldeza.Sce.Mileage.Interfaces {

	[global::Android.Runtime.Register ("com/caldeza/sce/mileage/interfaces/GetDirectionService", "", "Com.Caldeza.Sce.Mileage.Interfaces.IGetDirectionServiceInvoker")]
	public interface IGetDirectionService : global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.Register ("getDirection", "(Lcom/caldeza/sce/mileage/services/GetDirectionRequest;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetDirection_Lcom_caldeza_sce_mileage_services_GetDirectionRequest_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Mileage.Interfaces.IGetDirectionServiceInvoker, AndroidNativeBindingLibrary")]
		 global::Java.Lang.Object GetDirection (global::Com.Caldeza.Sce.Mileage.Services.GetDirectionRequest request, global::Kotlin.Coroutines.IContinuation p1);

	}
}
