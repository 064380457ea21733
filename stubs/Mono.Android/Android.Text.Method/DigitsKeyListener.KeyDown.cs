// Stand-in for Mono.Android's Android.Text.Method.DigitsKeyListener, the part split lines needs: a typed character
// goes through the listener's own filter where it lands (at the caret), so a digits listener's rules on where a
// character may stand (one decimal separator, a sign only in front) hold for keys as they do for filtered text.
using Android.Views;
using Android.Widget;

namespace Android.Text.Method
{
    public partial class DigitsKeyListener
    {
        public override bool OnKeyDown(View? view, IEditable? content, Keycode keyCode, KeyEvent? e)
        {
            var c = e?.UnicodeChar ?? 0;
            if (c == 0 || content == null || System.Array.IndexOf(GetAcceptedChars(), (char)c) < 0)
                return base.OnKeyDown(view, content, keyCode, e);

            var length = content.Length();
            var start = view is TextView { SelectionStart: >= 0 } text ? System.Math.Min(text.SelectionStart, length) : length;
            var end = view is TextView { SelectionEnd: >= 0 } selected ? System.Math.Clamp(selected.SelectionEnd, start, length) : start;
            var typed = new Java.Lang.String(((char)c).ToString());
            var kept = FilterFormatted(typed, 0, 1, content, start, end) ?? typed;
            // A key the filter drops is still used up: nothing is typed.
            if (kept.Length() > 0)
                content.Replace(start, end, kept);
            return true;
        }
    }
}
