namespace Prirotra.MobileDesignSystem.Android
{
    /// <summary>
    /// The library's resource ids, inherited from the designer class the Android build generates from every
    /// Resources/ folder (Resource.Layout, Resource.Id, Resource.Styleable, ...).
    /// </summary>
    public class Resource : _Microsoft.Android.Resource.Designer.Resource
    {
    }
}
