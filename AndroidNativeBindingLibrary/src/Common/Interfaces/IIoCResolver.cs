/*
 * Exposes to .NET a Java interface that looks up an object by its Kotlin class. The Java type
 * parameter T is erased, so Resolve returns a plain Java object that the caller must cast.
 */
using Java.Interop;

namespace Com.Caldeza.Sce.Common.Interfaces {

	[global::Android.Runtime.Register ("com/caldeza/sce/common/interfaces/IoCResolver", "", "Com.Caldeza.Sce.Common.Interfaces.IIoCResolverInvoker")]
	public interface IIoCResolver : global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.Register ("resolve", "(Lkotlin/reflect/KClass;)Ljava/lang/Object;", "GetResolve_Lkotlin_reflect_KClass_Handler:Com.Caldeza.Sce.Common.Interfaces.IIoCResolverInvoker, AndroidNativeBindingLibrary")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		 global::Java.Lang.Object Resolve (global::Kotlin.Reflect.IKClass klass);

	}
}
