// Stand-in for Mono.Android's Android.Content.Res.Configuration: the stand-in device's locale list and screen size
// (in dp, following the display metrics).
using Android.OS;
using Android.Util;

namespace Android.Content.Res
{
    public enum Orientation
    {
        Undefined = 0,
        Portrait = 1,
        Landscape = 2,
    }

    public sealed partial class Configuration : Java.Lang.Object
    {
        public Configuration()
            : this(new DisplayMetrics())
        {
        }

        internal Configuration(DisplayMetrics metrics)
        {
            DensityDpi = (int)metrics.DensityDpi;
            ScreenWidthDp = (int)(metrics.WidthPixels / metrics.Density);
            ScreenHeightDp = (int)(metrics.HeightPixels / metrics.Density);
            Orientation = ScreenWidthDp > ScreenHeightDp ? Orientation.Landscape : Orientation.Portrait;
        }

        public LocaleList Locales { get; set; } = LocaleList.Default;

        public Java.Util.Locale? Locale
        {
            get => Locales.Get(0);
            set => Locales = value != null ? new LocaleList(value) : LocaleList.EmptyLocaleList;
        }

        public int ScreenWidthDp { get; set; }

        public int ScreenHeightDp { get; set; }

        public int DensityDpi { get; set; }

        public float FontScale { get; set; } = 1f;

        public Orientation Orientation { get; set; }
    }
}
