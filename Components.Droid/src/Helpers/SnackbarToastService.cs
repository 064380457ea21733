/*
 * Shows each toast message as a Snackbar on the content view of the activity returned by the
 * main-activity getter.
 */
using Components.Core;
using Google.Android.Material.Snackbar;

namespace Components.Droid.Helpers
{
    public class SnackbarToastService : IToastService
    {
        /// <summary>
        /// Passed to Snackbar.Make as a custom duration in milliseconds.
        /// </summary>
        public const int AnimationDurationMillis = 2000;
        
        private readonly IMainActivityGetter _activityGetter;

        public SnackbarToastService(IMainActivityGetter activityGetter)
        {
            _activityGetter = activityGetter;
        }

        public void Show(string message)
        {
            var activity = _activityGetter.GetActivity();
            // Android.Resource.Id.Content is the activity's root content container, where the
            // Snackbar is anchored.
            var view = activity.FindViewById(Android.Resource.Id.Content);
            
            Snackbar.Make(view, message, AnimationDurationMillis).Show();
        }
    }
}
