// Stand-in for AndroidX.Core.Content.ContextCompat and AndroidX.Core.Content.Resources.ResourcesCompat: colours,
// colour state lists and drawables of a context's resources, themed by the context's theme.
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;

namespace AndroidX.Core.Content
{
    public partial class ContextCompat : Java.Lang.Object
    {
        public static int GetColor(Context context, int id) => context.Resources!.GetColor(id, context.Theme);

        public static ColorStateList? GetColorStateList(Context context, int id) =>
            context.Resources!.GetColorStateList(id, context.Theme);

        public static Drawable? GetDrawable(Context context, int id) => context.Resources!.GetDrawable(id, context.Theme);
    }
}

namespace AndroidX.Core.Content.Resources
{
    public sealed partial class ResourcesCompat : Java.Lang.Object
    {
        public static int GetColor(Android.Content.Res.Resources res, int id, Android.Content.Res.Resources.Theme? theme) =>
            res.GetColor(id, theme);
    }
}
