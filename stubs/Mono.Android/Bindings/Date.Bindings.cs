// Stand-in for Mono.Android's java.util.Date, the part the bindings use (as a parameter and return type).
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/Date", DoNotGenerateAcw = true)]
    public partial class Date : Java.Lang.Object
    {
    }
}
