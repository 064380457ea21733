// Stand-in for Mono.Android's Android.OS.Bundle: saved state handed to lifecycle methods (the stand-in never saves any).
namespace Android.OS
{
    public sealed partial class Bundle : Java.Lang.Object
    {
    }
}
