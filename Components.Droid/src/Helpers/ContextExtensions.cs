/*
 * Builds focus-highlight drawables from the package's focus resources, either on their own or as
 * the content of a RippleDrawable that can be masked to a white rectangle or oval. Also guesses
 * whether the app runs on an emulator from the network operator name.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Android.Telephony;
using AndroidX.Annotations;
using static Prirotra.Argv;

namespace Components.Droid.Helpers
{
    public static class ContextExtensions
    {
        private const bool DefaultOvalValue = false;

        public static Drawable CreateFocusableDrawable(this Context context, bool oval = DefaultOvalValue)
        {
            NotNull(context);
            NotNull(context.Resources);
            
            // The oval flag chooses between the round and the rectangular focus drawable.
            var drawableRealId = oval ? Resource.Drawable.focus_round_foreground : Resource.Drawable.focus_foreground;

            // A null drawable is turned into an exception that names the missing resource.
            return context.Resources.GetDrawable(drawableRealId, null) ??
                   throw ResourceNotFound(context, drawableRealId);
        }

        public static Drawable? CreateFocusableRippleDrawable(this Context context, Color? rippleColour = default,
            bool oval = DefaultOvalValue)
        {
            NotNull(context);
            var focusableDrawable = context.CreateFocusableDrawable(oval);

            // A null colour gives a transparent ripple; the mask limits the ripple to the
            // rectangle or oval.
            return new RippleDrawable(ColorStateList.ValueOf(rippleColour ?? Color.Transparent), focusableDrawable,
                GetMaskDrawable(oval));
        }

        /// <summary>
        /// With useBounded the mask keeps the ripple inside the view's bounds, as the form above
        /// does; without it there is no mask and the ripple may spread past them.
        /// </summary>
        public static Drawable? CreateFocusableRippleDrawable(this Context context, Color? rippleColour, bool useBounded,
            bool oval = DefaultOvalValue)
        {
            NotNull(context);
            // True uses the masked form above; false passes no mask.
            return useBounded
                ? context.CreateFocusableRippleDrawable(rippleColour, oval)
                : new RippleDrawable(ColorStateList.ValueOf(rippleColour ?? Color.Transparent),
                    context.CreateFocusableDrawable(oval), null);
        }

        private static Drawable GetMaskDrawable(bool oval)
        {
            // Only the mask's opaque area matters, so a white colour drawable covers the whole
            // rectangle.
            if (!oval)
                return new ColorDrawable(Color.White);

            var shapeDrawable = new ShapeDrawable(new OvalShape())
            {
                Paint =
                {
                    Color = Color.White
                }
            };
            // Fill and stroke together paint the whole oval, edge included, as opaque mask area.
            shapeDrawable.Paint.SetStyle(Paint.Style.FillAndStroke);
            return shapeDrawable;
        }

        private static Exception ResourceNotFound(Context context, [IdRes] int id)
        {
            NotNull(context);
            NotNull(context.Resources);
            
            // GetResourceEntryName throws Resources.NotFoundException for an id that is not a
            // resource, before this message is built.
            var name = context.Resources.GetResourceEntryName(id);
            return new InvalidOperationException("The resource ‘" + name + "’ was not found in the current scope.");
        }

        public static bool IsSimulator(this Context context)
        {
            // Null when the telephony service is unavailable or is not a TelephonyManager, which
            // gives false below.
            var networkOperatorName = (context.GetSystemService(Context.TelephonyService) as TelephonyManager)
                ?.NetworkOperatorName;

            // Example: an operator name of "Android" contains "android" when case is ignored, so
            // the result is true; a null name compares as not true, so the result is false.
            return networkOperatorName?.Contains("android", StringComparison.InvariantCultureIgnoreCase) == true;
        }
    }
}
