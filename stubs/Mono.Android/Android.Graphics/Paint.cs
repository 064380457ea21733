// Stand-in for Mono.Android's Android.Graphics.Paint, Rect, PorterDuff and colour filters:
// plain value holders (nothing is drawn).
namespace Android.Graphics
{
    public partial class Paint : Java.Lang.Object
    {
        private Style _style = Style.Fill;

        public Paint()
        {
        }

        public Paint(PaintFlags flags)
        {
            Flags = flags;
        }

        public Color Color { get; set; } = Color.Black;

        public PaintFlags Flags { get; set; }

        public bool AntiAlias
        {
            get => (Flags & PaintFlags.AntiAlias) != 0;
            set => Flags = value ? Flags | PaintFlags.AntiAlias : Flags & ~PaintFlags.AntiAlias;
        }

        public float StrokeWidth { get; set; }

        public int Alpha
        {
            get => Color.A;
            set => Color = new Color(Color.R, Color.G, Color.B, value);
        }

        public void SetStyle(Style? style) => _style = style ?? Style.Fill;

        public Style GetStyle() => _style;

        public sealed partial class Style : Java.Lang.Object
        {
            private readonly string _name;

            private Style(string name)
            {
                _name = name;
            }

            public static Style Fill { get; } = new("FILL");
            public static Style Stroke { get; } = new("STROKE");
            public static Style FillAndStroke { get; } = new("FILL_AND_STROKE");

            public override string ToString() => _name;
        }
    }

    [System.Flags]
    public enum PaintFlags
    {
        AntiAlias = 1,
        FilterBitmap = 2,
        Dither = 4,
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

        public Rect(int left, int top, int right, int bottom)
        {
            Set(left, top, right, bottom);
        }

        public Rect(Rect? r)
        {
            if (r != null)
                Set(r.Left, r.Top, r.Right, r.Bottom);
        }

        public void Set(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public void Set(Rect src) => Set(src.Left, src.Top, src.Right, src.Bottom);

        public void SetEmpty() => Set(0, 0, 0, 0);

        public bool IsEmpty => Left >= Right || Top >= Bottom;

        public int Width() => Right - Left;

        public int Height() => Bottom - Top;

        public int CenterX() => (Left + Right) >> 1;

        public int CenterY() => (Top + Bottom) >> 1;

        public bool Contains(int x, int y) => Left < Right && Top < Bottom && x >= Left && x < Right && y >= Top && y < Bottom;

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

            public static Mode Clear { get; } = new("CLEAR");
            public static Mode Src { get; } = new("SRC");
            public static Mode SrcIn { get; } = new("SRC_IN");
            public static Mode SrcAtop { get; } = new("SRC_ATOP");
            public static Mode SrcOver { get; } = new("SRC_OVER");
            public static Mode Multiply { get; } = new("MULTIPLY");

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

        public bool IsItalic => (Style & TypefaceStyle.Italic) != 0;

        public static Typeface Default { get; } = new("sans-serif", TypefaceStyle.Normal);
        public static Typeface DefaultBold { get; } = new("sans-serif", TypefaceStyle.Bold);
        public static Typeface Monospace { get; } = new("monospace", TypefaceStyle.Normal);

        public static Typeface Create(string? familyName, TypefaceStyle style) => new(familyName ?? "sans-serif", style);

        public static Typeface Create(Typeface? family, TypefaceStyle style) => new(family?.Family ?? "sans-serif", style);
    }

    [System.Flags]
    public enum TypefaceStyle
    {
        Normal = 0,
        Bold = 1,
        Italic = 2,
        BoldItalic = 3,
    }
}
