// Stand-in for Mono.Android's Android.Graphics.Paint, the text half: the text size, and the metrics of a stand-in
// font whose ascent (above the baseline, negative) and descent (below it) are fixed fractions of the text size,
// as no font files are read.
namespace Android.Graphics
{
    public partial class Paint
    {
        private const float AscentPerTextSize = -0.9f;
        private const float DescentPerTextSize = 0.25f;

        /// <summary>In pixels.</summary>
        public float TextSize { get; set; } = 12;

        public float Ascent() => TextSize * AscentPerTextSize;

        public float Descent() => TextSize * DescentPerTextSize;
    }
}
