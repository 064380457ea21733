// Stand-in for Mono.Android's Android.App.Activity: a themed context with a window whose content view the app sets.
// Nothing starts activities here: a host makes one and drives its lifecycle (Launch/Finish are stand-in only).
using System;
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

        public string? Title { get; set; }

        public bool IsFinishing { get; private set; }

        public bool IsDestroyed { get; private set; }

        public virtual void SetContentView(View? view) => Window.SetContentView(view);

        public virtual void SetContentView(int layoutResID) => Window.SetContentView(layoutResID);

        public View? FindViewById(int id) => Window.FindViewById(id);

        public T? FindViewById<T>(int id) where T : View => Window.FindViewById<T>(id);

        public void RunOnUiThread(Action action) => action();

        protected virtual void OnCreate(Bundle? savedInstanceState)
        {
        }

        protected virtual void OnStart()
        {
        }

        protected virtual void OnResume()
        {
        }

        protected virtual void OnPause()
        {
        }

        protected virtual void OnStop()
        {
        }

        protected virtual void OnDestroy()
        {
        }

        public virtual void Finish() => IsFinishing = true;

        /// <summary>Stand-in only: runs OnCreate, OnStart and OnResume, as the system does when it starts the activity,
        /// then attaches the window's views.</summary>
        public virtual void Launch(Bundle? savedInstanceState = null)
        {
            OnCreate(savedInstanceState);
            OnStart();
            OnResume();
            Window.DecorView.DispatchAttachedToWindow();
        }

        /// <summary>Stand-in only: runs OnPause, OnStop and OnDestroy.</summary>
        public virtual void Destroy()
        {
            IsFinishing = true;
            Window.DecorView.DispatchDetachedFromWindow();
            OnPause();
            OnStop();
            OnDestroy();
            IsDestroyed = true;
        }
    }
}
