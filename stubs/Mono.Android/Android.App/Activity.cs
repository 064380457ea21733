// Stand-in for Mono.Android's Android.App.Activity: a themed context with a window whose content view the app sets.
// Nothing starts activities here: a host makes one and starts it (Launch, stand-in only).
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.App
{
    public partial class Activity : ContextThemeWrapper
    {
        private Window? _window;

        public Activity()
        {
            AttachBaseContext(new ContextImpl());
        }

        public Window Window => _window ??= new Window(this);

        public LayoutInflater LayoutInflater => LayoutInflater.From(this)!;

        public virtual void SetContentView(View? view) => Window.SetContentView(view);

        public View? FindViewById(int id) => Window.FindViewById(id);

        public T? FindViewById<T>(int id) where T : View => Window.FindViewById<T>(id);

        protected virtual void OnCreate(Bundle? savedInstanceState)
        {
        }

        protected virtual void OnStart()
        {
        }

        protected virtual void OnResume()
        {
        }

        /// <summary>Stand-in only: runs OnCreate, OnStart and OnResume, as the system does when it starts the activity,
        /// then attaches the window's views.</summary>
        public virtual void Launch(Bundle? savedInstanceState = null)
        {
            OnCreate(savedInstanceState);
            OnStart();
            OnResume();
            Window.DecorView.DispatchAttachedToWindow();
        }
    }
}
