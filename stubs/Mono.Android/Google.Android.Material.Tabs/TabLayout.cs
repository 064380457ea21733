// Stand-in for the Material Components binding's Google.Android.Material.Tabs namespace, which the code imports
// (Chips) without using a member of it: an empty TabLayout keeps the namespace.
namespace Google.Android.Material.Tabs
{
    public partial class TabLayout
    {
    }
}
