/*
 * Marks views as keyboard navigation clusters only on devices treated as supporting them, meaning
 * not Samsung and not an emulator as judged by IsSimulator.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using static Prirotra.Argv;

namespace Components.Droid.Helpers
{
    public static class KeyboardNavigationClusterHelper
    {
        private const string SamsungManufacturer = "SAMSUNG";

        /// <summary>
        /// Read once per process from the build manufacturer, ignoring case.
        /// </summary>
        private static readonly bool IsSamsungDevice =
            string.Equals(Build.Manufacturer, SamsungManufacturer, StringComparison.OrdinalIgnoreCase);
        
        public static bool IsNavigationClustersSupported(this Context viewContext)
        {
            NotNull(viewContext);
            return IsSamsungDevice is false && viewContext.IsSimulator() is false;
        }

        public static void SetKeyboardNavigationClusterOnSupportedDevice(this View view, bool blockExit = true)
        {
            NotNull(view);
            var isKeyboardNavigationClusterSupported = IsNavigationClustersSupported(view.Context);
            // On unsupported devices the flag is explicitly set to false, not left as it was.
            view.KeyboardNavigationCluster = isKeyboardNavigationClusterSupported;

            // With blockExit, a ViewGroup's TouchscreenBlocksFocus follows the same support flag,
            // so it too becomes false on unsupported devices.
            if (blockExit)
                if (view is ViewGroup viewGroup)
                    viewGroup.TouchscreenBlocksFocus = isKeyboardNavigationClusterSupported;
        }
    }
}
