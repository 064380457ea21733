/*
 * Turns an image name into the id of a drawable in the app's package.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using AndroidX.Annotations;
using static Prirotra.Argv;

namespace Components.Droid.Helpers
{
    public static class IconHelpers
    {
        [IdRes]
        public static int ToImageResourceId(this Context context, string imageName)
        {
            NotNull(context);
            NotNull(imageName);
            // Lowercases the name first; for example "CardIcon" looks up the drawable "cardicon".
            var imageId = context.Resources.GetIdentifier(imageName.ToLowerInvariant(), "drawable", context.PackageName);
            // GetIdentifier returns 0 when nothing matches, which becomes a NotFoundException
            // naming the image.
            if (imageId == 0) throw new Resources.NotFoundException(imageName);
            return imageId;
        }
    }
}
