// Stand-in for Mono.Android's Android.Text.Method: key listeners and transformation methods. A digits
// listener is also an input filter that drops the characters it does not accept.
using System;
using System.Linq;
using Android.Views;
using Java.Lang;

namespace Android.Text.Method
{
    public partial interface IKeyListener : Android.Runtime.IJavaObject
    {
        InputTypes InputType { get; }

        bool OnKeyDown(View? view, IEditable? text, Keycode keyCode, KeyEvent? e);

        bool OnKeyUp(View? view, IEditable? text, Keycode keyCode, KeyEvent? e);
    }

    public abstract partial class BaseKeyListener : Java.Lang.Object, IKeyListener
    {
        public abstract InputTypes InputType { get; }

        public virtual bool OnKeyDown(View? view, IEditable? content, Keycode keyCode, KeyEvent? e)
        {
            if (keyCode == Keycode.Del && content != null && content.Length() > 0)
            {
                // Backspace always deletes the last character of the text, while Android's
                // BaseKeyListener deletes at the caret or the selection.
                content.Delete(content.Length() - 1, content.Length());
                return true;
            }

            return false;
        }

        public virtual bool OnKeyUp(View? view, IEditable? content, Keycode keyCode, KeyEvent? e) => false;
    }

    public abstract partial class NumberKeyListener : BaseKeyListener, IInputFilter
    {
        protected abstract char[] GetAcceptedChars();

        public virtual ICharSequence? FilterFormatted(ICharSequence? source, int start, int end, ISpanned? dest, int dstart, int dend)
        {
            var accepted = GetAcceptedChars();
            var s = source!.ToString().Substring(start, end - start);
            var kept = new string(s.Where(c => accepted.Contains(c)).ToArray());
            return kept.Length == s.Length ? null : new Java.Lang.String(kept);
        }

        public override bool OnKeyDown(View? view, IEditable? content, Keycode keyCode, KeyEvent? e)
        {
            var c = e?.UnicodeChar ?? 0;
            if (c != 0 && GetAcceptedChars().Contains((char)c) && content != null)
            {
                // The accepted character is appended at the end, not inserted at the caret or over
                // the selection as Android's NumberKeyListener does.
                content.Append(new Java.Lang.String(((char)c).ToString()));
                return true;
            }

            return base.OnKeyDown(view, content, keyCode, e);
        }
    }

    public partial class DigitsKeyListener : NumberKeyListener
    {
        private readonly char[] _accepted;
        private readonly bool _sign;
        private readonly bool _decimal;

        public DigitsKeyListener() : this(null, false, false)
        {
        }

        public DigitsKeyListener(Java.Util.Locale? locale, bool sign, bool @decimal)
        {
            _sign = sign;
            _decimal = @decimal;
            var chars = "0123456789".ToList();
            if (sign)
                chars.AddRange("-+");
            if (@decimal)
            {
                var separator = DecimalSeparatorOf(locale);
                chars.Add(separator);
            }

            _accepted = chars.ToArray();
        }

        public static DigitsKeyListener GetInstance(Java.Util.Locale? locale, bool sign, bool @decimal) => new(locale, sign, @decimal);

        public override InputTypes InputType
        {
            get
            {
                var t = InputTypes.ClassNumber;
                if (_sign) t |= InputTypes.NumberFlagSigned;
                if (_decimal) t |= InputTypes.NumberFlagDecimal;
                return t;
            }
        }

        protected override char[] GetAcceptedChars() => _accepted;

        private static char DecimalSeparatorOf(Java.Util.Locale? locale)
        {
            if (locale == null)
                return '.';
            try
            {
                var culture = new System.Globalization.CultureInfo(locale.ToLanguageTag());
                return culture.NumberFormat.NumberDecimalSeparator[0];
            }
            catch (System.Globalization.CultureNotFoundException)
            {
                return '.';
            }
        }
    }

    public partial interface ITransformationMethod : Android.Runtime.IJavaObject
    {
        ICharSequence? GetTransformationFormatted(ICharSequence? source, View? view);
    }

    public partial class PasswordTransformationMethod : Java.Lang.Object, ITransformationMethod
    {
        public static PasswordTransformationMethod Instance { get; } = new();

        /// <summary>
        /// Every character always shows as a bullet, while Android can briefly show the last typed
        /// character.
        /// </summary>
        public ICharSequence? GetTransformationFormatted(ICharSequence? source, View? view) =>
            new Java.Lang.String(new string('\u2022', source?.Length() ?? 0));
    }
}
