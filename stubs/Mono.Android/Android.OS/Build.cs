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
        N = 24,
        UpsideDownCake = 34,
    }
}
