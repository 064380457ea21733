// Stand-in for Mono.Android's Android.Views.Window: an activity's or dialog's window, a decor view holding the content
// frame (id android.R.id.content) and the size it was given with SetLayout.
using Android.Content;
using Android.Widget;

namespace Android.Views
{
    public partial class Window : Java.Lang.Object
    {
        private FrameLayout? _decor;
        private FrameLayout? _content;

        public Window(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        /// <summary>The window's root view.</summary>
        public View DecorView
        {
            get
            {
                if (_decor == null)
                {
                    _decor = new FrameLayout(Context);
                    _content = new FrameLayout(Context) { Id = Android.Resource.Id.Content };
                    _decor.AddView(_content, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
                }

                return _decor;
            }
        }

        /// <summary>Stand-in only: the content frame the content view goes into.</summary>
        public ViewGroup ContentParent
        {
            get
            {
                _ = DecorView;
                return _content!;
            }
        }

        /// <summary>Stand-in only: the width and height last passed to SetLayout (MatchParent until then).</summary>
        public int LayoutWidth { get; private set; } = ViewGroup.LayoutParams.MatchParent;

        public int LayoutHeight { get; private set; } = ViewGroup.LayoutParams.MatchParent;

        public virtual void SetLayout(int width, int height)
        {
            LayoutWidth = width;
            LayoutHeight = height;
        }

        public virtual void SetContentView(View? view)
        {
            ContentParent.RemoveAllViews();
            if (view != null)
                ContentParent.AddView(view, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
        }

        public View? FindViewById(int id) => DecorView.FindViewById(id);

        public T? FindViewById<T>(int id) where T : View => DecorView.FindViewById(id) as T;
    }
}
