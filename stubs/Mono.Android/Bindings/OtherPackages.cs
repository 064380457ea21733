// Stand-in for the Google Play services Maps, OkHttp and Gson bindings: the types the bindings name only as
// parameter or return types.
using Android.Runtime;

namespace Android.Gms.Maps.Model
{
    [Register("com/google/android/gms/maps/model/LatLng", DoNotGenerateAcw = true)]
    public sealed partial class LatLng : Java.Lang.Object
    {
    }
}

namespace Square.OkHttp3
{
    [Register("okhttp3/OkHttpClient", DoNotGenerateAcw = true)]
    public partial class OkHttpClient : Java.Lang.Object
    {
        [Register("okhttp3/OkHttpClient$Builder", DoNotGenerateAcw = true)]
        public sealed partial class Builder : Java.Lang.Object
        {
        }
    }
}

namespace GoogleGson
{
    [Register("com/google/gson/Gson", DoNotGenerateAcw = true)]
    public sealed partial class Gson : Java.Lang.Object
    {
    }
}
