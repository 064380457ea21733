// Stand-in for Mono.Android's Android.Util.TypedValue, ComplexUnitType, DisplayMetrics and AndroidRuntimeException:
// unit conversion with the stand-in screen's density.
using System;

namespace Android.Util
{
    public enum ComplexUnitType
    {
        Px = 0,
        Dip = 1,
        Sp = 2,
        Pt = 3,
        In = 4,
        Mm = 5,
    }

    public partial class TypedValue : Java.Lang.Object
    {
        public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics? metrics)
        {
            metrics ??= new DisplayMetrics();
            return unit switch
            {
                ComplexUnitType.Px => value,
                ComplexUnitType.Dip => value * metrics.Density,
                ComplexUnitType.Sp => value * metrics.ScaledDensity,
                ComplexUnitType.Pt => value * metrics.Xdpi * (1.0f / 72),
                ComplexUnitType.In => value * metrics.Xdpi,
                ComplexUnitType.Mm => value * metrics.Xdpi * (1.0f / 25.4f),
                _ => 0,
            };
        }

    }

    public enum DisplayMetricsDensity
    {
        Xhigh = 320,
    }

    /// <summary>
    /// The stand-in screen: 360 × 720 dp at xhdpi (density 2), unless a host changes it.
    /// </summary>
    public partial class DisplayMetrics : Java.Lang.Object
    {
        public DisplayMetrics()
        {
            SetToDefaults();
        }

        public float Density { get; set; }

        public DisplayMetricsDensity DensityDpi { get; set; }

        public float ScaledDensity { get; set; }

        public int WidthPixels { get; set; }

        public int HeightPixels { get; set; }

        public float Xdpi { get; set; }

        public float Ydpi { get; set; }

        public void SetToDefaults()
        {
            DensityDpi = DisplayMetricsDensity.Xhigh;
            // With 320 dpi, Density is 320 / 160 = 2 and the screen is 720 × 1440 px, while
            // Android's setToDefaults takes the density from the device and sets both pixel sizes
            // to 0.
            Density = (int)DensityDpi / 160f;
            ScaledDensity = Density;
            Xdpi = Ydpi = (int)DensityDpi;
            WidthPixels = (int)(360 * Density);
            HeightPixels = (int)(720 * Density);
        }
    }

    public partial class AndroidRuntimeException : Java.Lang.RuntimeException
    {
        public AndroidRuntimeException(string? name) : base(name)
        {
        }

        public AndroidRuntimeException(string? message, System.Exception? cause) : base(message, cause)
        {
        }
    }
}
