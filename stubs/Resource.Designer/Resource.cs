// Stand-in for the Android build's generated resource designer: the nested kinds (Layout, Id, Color, ...) are written
// into obj/ by build/GenerateResourceDesigner.cs at build time; this half only gives the class its public constructor,
// which the parts' own Resource classes (001/002/003/007) derive from.
namespace _Microsoft.Android.Resource.Designer
{
    public partial class Resource
    {
        public Resource()
        {
        }
    }
}
