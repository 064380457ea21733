// Stand-in for Mono.Android's Android.Content.Context and ContextWrapper: resources, the theme, styled attributes and
// system services (the layout inflater among them) of an app running in this process.
using System;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;

namespace Android.Content
{
    public abstract partial class Context : Java.Lang.Object
    {
        public const string AccessibilityService = "accessibility";
        public const string InputMethodService = "input_method";
        public const string LayoutInflaterService = "layout_inflater";
        public const string TelephonyService = "phone";

        public abstract Resources? Resources { get; }

        public abstract Resources.Theme? Theme { get; }

        public abstract string? PackageName { get; }

        public abstract Java.Lang.Object? GetSystemService(string name);

        public abstract void SetTheme(int resid);

        public TypedArray ObtainStyledAttributes(int[] attrs) => RequireTheme().ObtainStyledAttributes(attrs);

        public TypedArray ObtainStyledAttributes(int resid, int[] attrs) => RequireTheme().ObtainStyledAttributes(resid, attrs);

        public TypedArray ObtainStyledAttributes(IAttributeSet? set, int[] attrs) =>
            RequireTheme().ObtainStyledAttributes(set, attrs, 0, 0);

        public TypedArray ObtainStyledAttributes(IAttributeSet? set, int[] attrs, int defStyleAttr, int defStyleRes) =>
            RequireTheme().ObtainStyledAttributes(set, attrs, defStyleAttr, defStyleRes);

        public ColorStateList GetColorStateList(int id) => RequireResources().GetColorStateList(id, Theme);

        public Color GetColor(int id) => RequireResources().GetColor(id, Theme);

        public Drawable? GetDrawable(int id) => RequireResources().GetDrawable(id, Theme);

        private Resources.Theme RequireTheme() =>
            Theme ?? throw new InvalidOperationException($"{GetType().Name} has no theme");

        private Resources RequireResources() =>
            Resources ?? throw new InvalidOperationException($"{GetType().Name} has no resources");
    }

    /// <summary>Hands every call to the context it wraps.</summary>
    public partial class ContextWrapper : Context
    {
        private Context? _base;

        public ContextWrapper(Context? @base)
        {
            _base = @base;
        }

        public Context? BaseContext => _base;

        protected virtual void AttachBaseContext(Context? @base)
        {
            if (_base != null)
                throw new Java.Lang.IllegalStateException("Base context already set");
            _base = @base;
        }

        /// <summary>
        /// With no base context these members give null or do nothing in this stub, whereas
        /// Android's ContextWrapper calls straight through to its base and throws
        /// NullPointerException when that base is null.
        /// </summary>
        public override Resources? Resources => _base?.Resources;

        public override Resources.Theme? Theme => _base?.Theme;

        public override string? PackageName => _base?.PackageName;

        public override Java.Lang.Object? GetSystemService(string name) => _base?.GetSystemService(name);

        public override void SetTheme(int resid) => _base?.SetTheme(resid);
    }
}
