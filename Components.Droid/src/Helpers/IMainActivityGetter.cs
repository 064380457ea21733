using Android.App;

namespace Components.Droid.Helpers
{
    /// <summary>
    /// Gives the app's current main activity, for services that show something on its views.
    /// </summary>
    public interface IMainActivityGetter
    {
        Activity GetActivity();
    }
}
