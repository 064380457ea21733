// Stand-in for Mono.Android's Android.OS.Build: the device description. There is no device, so the values are
// those of a generic one ("unknown" maker, latest SDK); a host may set them to play another device.
namespace Android.OS
{
    public partial class Build : Java.Lang.Object
    {
        public static string? Manufacturer { get; set; } = "unknown";

        public partial class VERSION : Java.Lang.Object
        {
            public static BuildVersionCodes SdkInt { get; set; } = BuildVersionCodes.UpsideDownCake;
        }
    }

    public enum BuildVersionCodes
    {
        Lollipop = 21,
        LollipopMr1 = 22,
        M = 23,
        N = 24,
        NMr1 = 25,
        O = 26,
        OMr1 = 27,
        P = 28,
        Q = 29,
        R = 30,
        S = 31,
        SV2 = 32,
        Tiramisu = 33,
        UpsideDownCake = 34,
    }
}
