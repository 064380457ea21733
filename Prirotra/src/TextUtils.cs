namespace Prirotra
{
    /// <summary>
    /// Text helpers. Files that import both Prirotra and Android.Text alias this name so that
    /// TextUtils means this class rather than Android.Text.TextUtils.
    /// </summary>
    internal static class TextUtils
    {
    }
}
