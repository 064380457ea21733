/*
 * Exposes the generated resource ids as Components.Droid.Resource by inheriting from the designer
 * class, adding no members.
 */
namespace Components.Droid
{
    public class Resource : _Microsoft.Android.Resource.Designer.Resource
    {
    }
}
