// Stand-in for Mono.Android's Android.Graphics.Drawables: drawables as in-memory descriptions
// (colour, tint, layers, bounds, state); nothing is rendered.
using System;
using System.Collections.Generic;
using Android.Content.Res;
using Android.Graphics.Drawables.Shapes;

namespace Android.Graphics.Drawables
{
    public abstract partial class Drawable : Java.Lang.Object
    {
        private int[] _state = Array.Empty<int>();

        public Rect Bounds { get; set; } = new();

        public virtual int IntrinsicWidth => -1;

        public virtual int IntrinsicHeight => -1;

        public virtual int Alpha { get; set; } = 255;

        /// <summary>The tint last applied with SetTint/SetTintList (null when none).</summary>
        public ColorStateList? TintList { get; private set; }

        public ColorFilter? ColorFilter { get; private set; }

        public bool IsVisible { get; private set; } = true;

        /// <summary>Resource the drawable was loaded from (0 when built in code).</summary>
        public int SourceResourceId { get; set; }

        public void SetBounds(int left, int top, int right, int bottom) => Bounds = new Rect(left, top, right, bottom);

        public virtual void SetTint(int tintColor) => SetTintList(ColorStateList.ValueOf(new Color(tintColor)));

        public virtual void SetTintList(ColorStateList? tint) => TintList = tint;

        public virtual void SetColorFilter(ColorFilter? colorFilter) => ColorFilter = colorFilter;

        public virtual void SetColorFilter(Color color, PorterDuff.Mode mode) => ColorFilter = new PorterDuffColorFilter(color, mode);

        public void ClearColorFilter() => ColorFilter = null;

        public virtual Drawable Mutate() => this;

        public virtual bool SetState(int[] stateSet)
        {
            var changed = !((IEnumerable<int>)_state).SequenceEqualTo(stateSet);
            _state = (int[])stateSet.Clone();
            return changed;
        }

        public virtual int[] GetState() => _state;

        public virtual bool SetVisible(bool visible, bool restart)
        {
            var changed = IsVisible != visible;
            IsVisible = visible;
            return changed;
        }

        public virtual void JumpToCurrentState()
        {
        }
    }

    internal static class SequenceHelper
    {
        public static bool SequenceEqualTo(this IEnumerable<int> a, int[] b) => System.Linq.Enumerable.SequenceEqual(a, b);
    }

    public partial class ColorDrawable : Drawable
    {
        public ColorDrawable()
        {
        }

        public ColorDrawable(Color color)
        {
            Color = color;
        }

        public virtual Color Color { get; set; }
    }

    public partial class ShapeDrawable : Drawable
    {
        public ShapeDrawable() : this(null)
        {
        }

        public ShapeDrawable(Shape? s)
        {
            Shape = s;
        }

        public Shape? Shape { get; set; }

        public Paint Paint { get; } = new();
    }

    public partial class GradientDrawable : Drawable
    {
        public ColorStateList? Color { get; private set; }

        public float CornerRadius { get; set; }

        public int StrokeWidth { get; private set; }

        public ColorStateList? StrokeColor { get; private set; }

        public ShapeType Shape { get; set; }

        public void SetColor(int argb) => Color = ColorStateList.ValueOf(new Color(argb));

        public void SetColor(ColorStateList? colorStateList) => Color = colorStateList;

        public void SetCornerRadius(float radius) => CornerRadius = radius;

        public void SetStroke(int width, int color)
        {
            StrokeWidth = width;
            StrokeColor = ColorStateList.ValueOf(new Color(color));
        }

        public void SetStroke(int width, ColorStateList? colorStateList)
        {
            StrokeWidth = width;
            StrokeColor = colorStateList;
        }
    }

    public enum ShapeType
    {
        Rectangle = 0,
        Oval = 1,
        Line = 2,
        Ring = 3,
    }

    public partial class LayerDrawable : Drawable
    {
        private readonly List<Drawable?> _layers;

        public LayerDrawable(Drawable?[] layers)
        {
            _layers = new List<Drawable?>(layers ?? Array.Empty<Drawable?>());
        }

        public int NumberOfLayers => _layers.Count;

        public Drawable? GetDrawable(int index) => _layers[index];

        public int AddLayer(Drawable? dr)
        {
            _layers.Add(dr);
            return _layers.Count - 1;
        }

        public void SetDrawable(int index, Drawable? drawable) => _layers[index] = drawable;
    }

    public partial class RippleDrawable : LayerDrawable
    {
        public RippleDrawable(ColorStateList color, Drawable? content, Drawable? mask)
            : base(content != null ? new[] { content } : Array.Empty<Drawable?>())
        {
            Color = color ?? throw new ArgumentNullException(nameof(color));
            Content = content;
            Mask = mask;
        }

        public ColorStateList Color { get; private set; }

        public Drawable? Content { get; }

        public Drawable? Mask { get; }

        public void SetColor(ColorStateList color) => Color = color;
    }

    public partial class StateListDrawable : Drawable
    {
        private readonly List<(int[] States, Drawable Drawable)> _states = new();

        public void AddState(int[] stateSet, Drawable drawable) => _states.Add((stateSet, drawable));

        public int StateCount => _states.Count;

        /// <summary>The drawable picked for the current state: the first entry whose states all hold.</summary>
        public Drawable? Current
        {
            get
            {
                var state = GetState();
                foreach (var (states, drawable) in _states)
                {
                    var ok = true;
                    foreach (var s in states)
                        ok &= s > 0 ? Array.IndexOf(state, s) >= 0 : Array.IndexOf(state, -s) < 0;
                    if (ok)
                        return drawable;
                }

                return null;
            }
        }
    }

    public partial class BitmapDrawable : Drawable
    {
    }

    public partial class VectorDrawable : Drawable
    {
    }
}

namespace Android.Graphics.Drawables.Shapes
{
    public abstract partial class Shape : Java.Lang.Object
    {
    }

    public partial class RectShape : Shape
    {
    }

    public partial class OvalShape : RectShape
    {
    }
}
