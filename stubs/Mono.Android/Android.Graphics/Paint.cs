// Stand-in for Mono.Android's Android.Graphics.Paint, Rect, PorterDuff and colour filters:
// plain value holders (nothing is drawn).
namespace Android.Graphics
{
    public partial class Paint : Java.Lang.Object
    {
        public Paint()
        {
        }

        /// <summary>
        /// The flags argument is ignored in this stub. Android's Paint(int) applies the flags, such
        /// as anti-aliasing.
        /// </summary>
        public Paint(PaintFlags flags)
        {
        }

        public Color Color { get; set; } = Color.Black;

        /// <summary>
        /// The style is dropped here. On Android, SetStyle changes how the paint fills and strokes
        /// shapes.
        /// </summary>
        public void SetStyle(Style? style)
        {
        }

        public sealed partial class Style : Java.Lang.Object
        {
            private readonly string _name;

            private Style(string name)
            {
                _name = name;
            }

            public static Style FillAndStroke { get; } = new("FILL_AND_STROKE");

            public override string ToString() => _name;
        }
    }

    [System.Flags]
    public enum PaintFlags
    {
        AntiAlias = 1,
    }

    public sealed partial class Rect : Java.Lang.Object
    {
        public int Left;
        public int Top;
        public int Right;
        public int Bottom;

        public Rect()
        {
        }

        public void Set(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public override bool Equals(object? obj) =>
            obj is Rect r && r.Left == Left && r.Top == Top && r.Right == Right && r.Bottom == Bottom;

        public override int GetHashCode() => System.HashCode.Combine(Left, Top, Right, Bottom);

        public override string ToString() => $"Rect({Left}, {Top} - {Right}, {Bottom})";
    }

    public partial class PorterDuff : Java.Lang.Object
    {
        public sealed partial class Mode : Java.Lang.Object
        {
            private readonly string _name;

            private Mode(string name)
            {
                _name = name;
            }

            public static Mode SrcAtop { get; } = new("SRC_ATOP");

            public override string ToString() => _name;
        }
    }

    public partial class ColorFilter : Java.Lang.Object
    {
    }

    public partial class PorterDuffColorFilter : ColorFilter
    {
        public PorterDuffColorFilter(Color color, PorterDuff.Mode mode)
        {
            Color = color;
            Mode = mode;
        }

        public Color Color { get; }

        public PorterDuff.Mode Mode { get; }
    }

    public sealed partial class Typeface : Java.Lang.Object
    {
        private Typeface(string family, TypefaceStyle style)
        {
            Family = family;
            Style = style;
        }

        public string Family { get; }

        public TypefaceStyle Style { get; }

        public bool IsBold => (Style & TypefaceStyle.Bold) != 0;

        public static Typeface Create(Typeface? family, TypefaceStyle style) => new(family?.Family ?? "sans-serif", style);
    }

    [System.Flags]
    public enum TypefaceStyle
    {
        Bold = 1,
    }
}
