// Stand-in for the Kotlin standard library and kotlinx.coroutines bindings (Xamarin.Kotlin.StdLib,
// Xamarin.KotlinX.Coroutines): the types the bindings name in their signatures, with their Java names.
using Android.Runtime;
using Java.Interop;

namespace Kotlin.Coroutines
{
    [Register("kotlin/coroutines/Continuation")]
    public partial interface IContinuation : IJavaObject, IJavaPeerable
    {
    }
}

namespace Kotlin.Jvm.Functions
{
    [Register("kotlin/jvm/functions/Function0")]
    public partial interface IFunction0 : IJavaObject, IJavaPeerable
    {
    }

    [Register("kotlin/jvm/functions/Function1")]
    public partial interface IFunction1 : IJavaObject, IJavaPeerable
    {
    }

    [Register("kotlin/jvm/functions/Function2")]
    public partial interface IFunction2 : IJavaObject, IJavaPeerable
    {
    }

    [Register("kotlin/jvm/functions/Function3")]
    public partial interface IFunction3 : IJavaObject, IJavaPeerable
    {
    }
}

namespace Kotlin.Jvm.Internal
{
    [Register("kotlin/jvm/internal/DefaultConstructorMarker", DoNotGenerateAcw = true)]
    public sealed partial class DefaultConstructorMarker : Java.Lang.Object
    {
    }
}

namespace Kotlin.Reflect
{
    [Register("kotlin/reflect/KClass")]
    public partial interface IKClass : IJavaObject, IJavaPeerable
    {
    }
}

namespace Xamarin.KotlinX.Coroutines
{
    [Register("kotlinx/coroutines/CoroutineScope")]
    public partial interface ICoroutineScope : IJavaObject, IJavaPeerable
    {
    }
}
