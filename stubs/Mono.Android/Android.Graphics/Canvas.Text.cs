// Stand-in for Mono.Android's Android.Graphics.Canvas, the text half: text drawn on the canvas is kept in the order
// it was drawn, with its baseline, so what a view drew can be read back.
using System.Collections.Generic;

namespace Android.Graphics
{
    public partial class Canvas
    {
        private readonly List<DrawnText> _drawnTexts = new();

        public IReadOnlyList<DrawnText> DrawnTexts => _drawnTexts;

        public void DrawText(string text, float x, float y, Paint paint) =>
            _drawnTexts.Add(new DrawnText(text, y));

        public sealed record DrawnText(string Text, float Y);
    }
}
