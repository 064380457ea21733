// Stand-in for Mono.Android's Android.Views.ContextThemeWrapper: a context with its own theme (the base context's theme
// plus a style) and its own layout inflater, cloned from the base context's (so factories set on it stay its own).
using Android.Content;
using Android.Content.Res;

namespace Android.Views
{
    public partial class ContextThemeWrapper : ContextWrapper
    {
        private int _themeResource;
        private Resources.Theme? _theme;
        private LayoutInflater? _inflater;

        public ContextThemeWrapper() : base(null)
        {
        }

        public ContextThemeWrapper(Context? @base, int themeResId) : base(@base)
        {
            _themeResource = themeResId;
        }

        public override Resources.Theme? Theme
        {
            get
            {
                if (_theme == null && Resources != null)
                {
                    _theme = Resources.NewTheme();
                    if (BaseContext?.Theme is { } baseTheme)
                        _theme.SetTo(baseTheme);
                    if (_themeResource != 0)
                        _theme.ApplyStyle(_themeResource, true);
                }

                return _theme;
            }
        }

        public override void SetTheme(int resid)
        {
            _themeResource = resid;
            if (_theme != null && resid != 0)
                _theme.ApplyStyle(resid, true);
        }

        public override Java.Lang.Object? GetSystemService(string name)
        {
            if (name == LayoutInflaterService)
                return _inflater ??= LayoutInflater.From(BaseContext)!.CloneInContext(this);
            return base.GetSystemService(name);
        }
    }
}
