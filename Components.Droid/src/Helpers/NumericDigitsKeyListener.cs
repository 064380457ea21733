using Android.Text;
using Android.Text.Method;
using Java.Lang;

namespace Components.Droid.Helpers
{
    /// <summary>
    /// Accepts digits, at most one decimal separator (the one given, usually the locale's) and,
    /// when negative numbers are allowed, a minus sign at the start of the text only.
    /// </summary>
    public class NumericDigitsKeyListener : DigitsKeyListener
    {
        private const char Minus = '-';

        private readonly bool _allowNegative;
        private readonly char _decimalSeparator;
        private readonly char[] _acceptedChars;

        public NumericDigitsKeyListener(bool allowNegative, char decimalSeparator)
        {
            _allowNegative = allowNegative;
            _decimalSeparator = decimalSeparator;
            _acceptedChars = ("0123456789" + decimalSeparator + (allowNegative ? Minus.ToString() : string.Empty)).ToCharArray();
        }

        public override InputTypes InputType => _allowNegative
            ? InputTypes.ClassNumber | InputTypes.NumberFlagDecimal | InputTypes.NumberFlagSigned
            : InputTypes.ClassNumber | InputTypes.NumberFlagDecimal;

        protected override char[] GetAcceptedChars() => _acceptedChars;

        /// <summary>
        /// Keeps the characters of source[start, end) that may stand where they land, replacing
        /// dest[dstart, dend): a separator only while the rest of the text has none, a minus only as
        /// the first character of a text without one, and nothing in front of a kept minus.
        /// Returns null when every character is kept.
        /// </summary>
        public override ICharSequence? FilterFormatted(ICharSequence? source, int start, int end, ISpanned? dest, int dstart, int dend)
        {
            var inserted = source?.ToString().Substring(start, end - start) ?? string.Empty;
            if (inserted.Length == 0)
            {
                return null;
            }

            var text = dest?.ToString() ?? string.Empty;
            var before = text.Substring(0, dstart);
            var after = text.Substring(dend);

            var hasSeparator = before.IndexOf(_decimalSeparator) >= 0 || after.IndexOf(_decimalSeparator) >= 0;
            var hasMinus = before.IndexOf(Minus) >= 0 || after.IndexOf(Minus) >= 0;
            // Text typed in front of a minus that stays would push the minus off the start.
            if (after.Length > 0 && after[0] == Minus && before.Length == 0)
            {
                return new Java.Lang.String(string.Empty);
            }

            var kept = new System.Text.StringBuilder();
            foreach (var c in inserted)
            {
                if (char.IsAsciiDigit(c))
                {
                    kept.Append(c);
                }
                else if (c == _decimalSeparator && !hasSeparator)
                {
                    kept.Append(c);
                    hasSeparator = true;
                }
                else if (c == Minus && _allowNegative && !hasMinus && before.Length == 0 && kept.Length == 0)
                {
                    kept.Append(c);
                    hasMinus = true;
                }
            }

            return kept.Length == inserted.Length ? null : new Java.Lang.String(kept.ToString());
        }
    }
}
