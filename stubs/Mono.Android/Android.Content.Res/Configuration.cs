// Stand-in for Mono.Android's Android.Content.Res.Configuration: the stand-in device's locale list and screen width
// (in dp, following the display metrics).
using Android.OS;
using Android.Util;

namespace Android.Content.Res
{
    public sealed partial class Configuration : Java.Lang.Object
    {
        internal Configuration(DisplayMetrics metrics)
        {
            ScreenWidthDp = (int)(metrics.WidthPixels / metrics.Density);
        }

        public LocaleList Locales { get; set; } = LocaleList.Default;

        public Java.Util.Locale? Locale
        {
            get => Locales.Get(0);
            set => Locales = value != null ? new LocaleList(value) : new LocaleList();
        }

        public int ScreenWidthDp { get; set; }
    }
}
