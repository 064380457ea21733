// Stand-in for Mono.Android's Android.Text.Style character spans: they record the style they apply.
using Android.Content;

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
}
