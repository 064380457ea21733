// Stand-in for Mono.Android's java.io, java.lang.reflect, java.text and java.time types that the bindings name
// only as parameter or return types.
using Android.Runtime;
using Java.Interop;

namespace Java.IO
{
    [Register("java/io/Serializable")]
    public partial interface ISerializable : IJavaObject, IJavaPeerable
    {
    }
}

namespace Java.Lang.Reflect
{
    [Register("java/lang/reflect/Type")]
    public partial interface IType : IJavaObject, IJavaPeerable
    {
    }
}

namespace Java.Text
{
    [Register("java/text/NumberFormat", DoNotGenerateAcw = true)]
    public abstract partial class NumberFormat : Java.Lang.Object
    {
    }
}

namespace Java.Time
{
    [Register("java/time/LocalDate", DoNotGenerateAcw = true)]
    public sealed partial class LocalDate : Java.Lang.Object
    {
    }
}
