// Stand-in for Mono.Android's Android.Telephony.TelephonyManager: the network operator the device reports (a host may
// set it, e.g. "Android" as an emulator reports).
namespace Android.Telephony
{
    public partial class TelephonyManager : Java.Lang.Object
    {
        public virtual string? NetworkOperatorName { get; set; } = string.Empty;
    }
}
