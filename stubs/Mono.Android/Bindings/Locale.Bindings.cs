// Stand-in for Mono.Android's java.util.Locale, the part the bindings use (as a parameter and return type).
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/Locale", DoNotGenerateAcw = true)]
    public sealed partial class Locale : Java.Lang.Object
    {
    }
}
