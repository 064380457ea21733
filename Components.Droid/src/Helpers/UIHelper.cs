/*
 * Converts density-independent units to whole pixels for the display's density.
 */
using System;
using Android.Content;

namespace Components.Droid.Helpers
{
    public static class UIHelper
    {
        public static double ToPx(Context context, double dp)
        {
            var metrics = context.Resources!.DisplayMetrics;
            // Example: 24 dp at 480 dpi gives 24 × 3 = 72; Math.Round rounds halves to the nearest
            // even number.
            return Math.Round(dp * ((int)metrics!.DensityDpi / 160d));
        }
    }
}
