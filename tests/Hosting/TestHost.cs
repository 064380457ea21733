using Android.OS;
using Android.Util;
using Android.Views;
using AndroidX.AppCompat.App;
using AndroidX.Core.View;
using AndroidX.Fragment.App;
using Components.Droid.Helpers;
using Prirotra.MobileDesignSystem.Android;

namespace Expenses.Tests.Hosting
{
    /// <summary>
    /// Plays the app's Activity: a (stand-in) activity with the design system's theme whose layout inflater has the
    /// app's view factories installed, as the app's activity does: 003's ComponentFactory.OnCreate for the
    /// "components." tags, then 007's MdsControlFactory for the "mds." tags.
    /// Layouts come as a designer layout id or as XML text written in a test.
    /// </summary>
    public sealed class TestHost : AppCompatActivity
    {
        private TestHost()
        {
            SetTheme(Resource.Style.Theme_Mds);
        }

        public static TestHost Start()
        {
            Looper.PrepareMainLooper();
            var host = new TestHost();
            host.Launch();
            return host;
        }

        protected override void OnCreate(Bundle? savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            LayoutInflaterCompat.SetFactory2(LayoutInflater, new AppViewFactory());
        }

        /// <summary>Inflates the layout XML and shows it as the activity's content.</summary>
        public T Show<T>(string layoutXml) where T : View
        {
            var view = LayoutInflater.InflateXml(layoutXml, Window.ContentParent, false)!;
            SetContentView(view);
            return (T)view;
        }

        public View Show(int layoutId)
        {
            var view = LayoutInflater.Inflate(layoutId, Window.ContentParent, false)!;
            SetContentView(view);
            return view;
        }

        /// <summary>The view with this id in the content the activity shows.</summary>
        public T Find<T>(int id) where T : View =>
            FindViewById<T>(id) ?? throw new Xunit.Sdk.XunitException($"No {typeof(T).Name} #{Resources!.GetResourceEntryName(id)} on screen:\n{Dump()}");

        /// <summary>The screen as text: the activity's views, then each dialog a fragment shows.</summary>
        public string Dump()
        {
            var screen = ViewDump.Dump(Window.DecorView);
            foreach (var fragment in SupportFragmentManager.Fragments)
            {
                if (fragment is DialogFragment { Dialog: { IsShowing: true } dialog })
                    screen += $"{fragment.GetType().Name} dialog:\n" + ViewDump.Dump(dialog.Window!.DecorView);
            }

            return screen;
        }

        /// <summary>Hands tags to the app's factories in turn; null lets the inflater make framework views.</summary>
        private sealed class AppViewFactory : Java.Lang.Object, LayoutInflater.IFactory2
        {
            public View? OnCreateView(View? parent, string name, global::Android.Content.Context context, IAttributeSet attrs) =>
                OnCreateView(name, context, attrs);

            public View? OnCreateView(string name, global::Android.Content.Context context, IAttributeSet attrs) =>
                ComponentFactory.OnCreate(name, context, attrs) ?? MdsControlFactory.OnCreateView(name, context, attrs);
        }
    }
}
