// Stand-in for the Android build's generated resource designer (placeholder until the generator lands).
namespace _Microsoft.Android.Resource.Designer
{
    public partial class Resource
    {
    }
}
