// Stand-in for Mono.Android's Android.Graphics.Drawables: drawables as in-memory descriptions
// (colour, tint, state); nothing is rendered.
using System;
using System.Collections.Generic;
using Android.Content.Res;
using Android.Graphics.Drawables.Shapes;

namespace Android.Graphics.Drawables
{
    public abstract partial class Drawable : Java.Lang.Object
    {
        private int[] _state = Array.Empty<int>();

        public virtual int IntrinsicWidth => -1;

        public virtual int IntrinsicHeight => -1;

        /// <summary>The tint last applied with SetTint/SetTintList (null when none).</summary>
        public ColorStateList? TintList { get; private set; }

        /// <summary>Resource the drawable was loaded from (0 when built in code).</summary>
        public int SourceResourceId { get; set; }

        public virtual void SetTint(int tintColor) => SetTintList(ColorStateList.ValueOf(new Color(tintColor)));

        public virtual void SetTintList(ColorStateList? tint) => TintList = tint;

        /// <summary>
        /// This reports true whenever the state differs, whereas Android's base Drawable.setState
        /// returns what onStateChange returns, which is false unless a subclass overrides it.
        /// </summary>
        public virtual bool SetState(int[] stateSet)
        {
            var changed = !((IEnumerable<int>)_state).SequenceEqualTo(stateSet);
            _state = (int[])stateSet.Clone();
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
        public ColorDrawable(Color color)
        {
            Color = color;
        }

        public virtual Color Color { get; set; }
    }

    public partial class ShapeDrawable : Drawable
    {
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

        public void SetColor(int argb) => Color = ColorStateList.ValueOf(new Color(argb));
    }

    public partial class LayerDrawable : Drawable
    {
        /// <summary>
        /// The layers are dropped in this stub, unlike Android's LayerDrawable, which keeps them.
        /// </summary>
        public LayerDrawable(Drawable?[] layers)
        {
        }
    }

    public partial class RippleDrawable : LayerDrawable
    {
        public RippleDrawable(ColorStateList color, Drawable? content, Drawable? mask)
            : base(content != null ? new[] { content } : Array.Empty<Drawable?>())
        {
            // A null colour throws ArgumentNullException here, whereas Android throws
            // IllegalArgumentException.
            Color = color ?? throw new ArgumentNullException(nameof(color));
            Content = content;
            Mask = mask;
        }

        public ColorStateList Color { get; private set; }

        public Drawable? Content { get; }

        public Drawable? Mask { get; }
    }

    public partial class StateListDrawable : Drawable
    {
        /// <summary>
        /// The state and drawable are ignored in this stub, unlike Android, which records them.
        /// </summary>
        public void AddState(int[] stateSet, Drawable drawable)
        {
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
