// Stand-in for the Material Components binding's Snackbar: Make finds the parent Material would (the activity's
// content frame, or the outermost frame above the view); Show adds the snackbar's view (its text, and its action
// button if any) to that parent and takes it away again when its duration has passed on the looper; each shown
// snackbar is also recorded (Shown).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Java.Lang;

namespace Google.Android.Material.Snackbar
{
    public partial class Snackbar : Java.Lang.Object
    {
        public const int LengthIndefinite = -2;
        public const int LengthShort = -1;
        public const int LengthLong = 0;

        private readonly ViewGroup _parent;
        private readonly SnackbarLayout _view;
        private readonly Handler _handler = new(Looper.MainLooper);

        private Snackbar(ViewGroup parent, string? text, int duration)
        {
            _parent = parent;
            Duration = duration;
            _view = new SnackbarLayout(parent.Context);
            _view.AddView(new TextView(parent.Context) { Text = text });
        }

        public static Snackbar Make(View view, string text, int duration)
        {
            var parent = FindSuitableParent(view)
                         ?? throw new IllegalArgumentException("No suitable parent found from the given view. Please provide a valid view.");
            return new Snackbar(parent, text, duration);
        }

        private static ViewGroup? FindSuitableParent(View? view)
        {
            ViewGroup? fallback = null;
            while (view != null)
            {
                if (view is FrameLayout frame)
                {
                    if (frame.Id == global::Android.Resource.Id.Content)
                        return frame;
                    fallback = frame;
                }

                view = view.Parent as View;
            }

            return fallback;
        }

        public int Duration { get; set; }

        [ThreadStatic] private static List<Snackbar>? _shown;

        /// <summary>Snackbars shown on this thread, oldest first (stand-in record; they stay listed after dismissal).</summary>
        public static IReadOnlyList<Snackbar> Shown => _shown ??= new List<Snackbar>();

        public void Show()
        {
            ((List<Snackbar>)Shown).Add(this);
            if (_view.Parent == null)
                _parent.AddView(_view);
            _handler.RemoveCallbacksAndMessages(null);
            var millis = Duration switch
            {
                LengthIndefinite => -1,
                LengthShort => 1500,
                LengthLong => 2750,
                _ => Duration,
            };
            if (millis >= 0)
                _handler.PostDelayed(DispatchDismiss, millis);
        }

        private void DispatchDismiss()
        {
            _handler.RemoveCallbacksAndMessages(null);
            if (_view.Parent is ViewGroup parent)
                parent.RemoveView(_view);
        }

        public partial class SnackbarLayout : LinearLayout
        {
            public SnackbarLayout(Context context) : base(context)
            {
            }
        }
    }
}
