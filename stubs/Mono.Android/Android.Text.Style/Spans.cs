// Stand-in for Mono.Android's Android.Text.Style character spans: they record the style they apply.
using Android.Content;
using Android.Graphics;

namespace Android.Text.Style
{
    public abstract partial class CharacterStyle : Java.Lang.Object
    {
    }

    public partial class TextAppearanceSpan : CharacterStyle
    {
        public TextAppearanceSpan(Context? context, int appearance)
        {
            Appearance = appearance;
        }

        /// <summary>The style resource this span applies.</summary>
        public int Appearance { get; }
    }

    public partial class ForegroundColorSpan : CharacterStyle
    {
        public ForegroundColorSpan(Color color)
        {
            ForegroundColor = color;
        }

        public int ForegroundColor { get; }
    }

    public partial class StyleSpan : CharacterStyle
    {
        public StyleSpan(TypefaceStyle style)
        {
            Style = style;
        }

        public TypefaceStyle Style { get; }
    }

    public partial class UnderlineSpan : CharacterStyle
    {
    }
}
