/*
 * Re-exposes the generated Android designer Resource class in Components.Core, adding nothing.
 */
using _Microsoft.Android.Resource.Designer;

namespace Components.Core
{
    public class Resource : global::_Microsoft.Android.Resource.Designer.Resource
    {}
}
