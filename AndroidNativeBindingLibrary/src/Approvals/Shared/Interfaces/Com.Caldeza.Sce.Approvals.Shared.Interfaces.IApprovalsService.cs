/*
 * Exposes a Kotlin suspend function on a Java interface to .NET, so managed code can call it
 * through the Java peer and get the coroutine's outcome back as a Java object.
 */
namespace Com.Caldeza.Sce.Approvals.Shared.Interfaces
{
	[global::Android.Runtime.Register ("com/caldeza/sce/approvals/shared/interfaces/ApprovalsService", "", "Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalsServiceInvoker")]
	public interface IApprovalsService : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// JNI looks the method up by its exact name, hyphenated suffix included. The caller passes
		/// a continuation and gets back either the value or Kotlin's suspended marker.
		/// </summary>
		[global::Android.Runtime.Register ("getApprovalListsToDoCount-IoAF18A", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetApprovalListsToDoCount_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.Sce.Approvals.Shared.Interfaces.IApprovalsServiceInvoker, AndroidNativeBindingLibrary")]
		global::Java.Lang.Object GetApprovalListsToDoCount (global::Kotlin.Coroutines.IContinuation p0);

	}
}
