/*
 * Multi-line Material text field that creates and owns its edit text and forwards Text,
 * MaxInputLength and MaxLines to it. It raises TextChanged after each edit and EditEnded with the
 * raw text when focus is lost. A maximum length both filters input and drives the layout's
 * character counter. While the edit text has focus, its touch listener asks the parent not to
 * intercept touches, so the text can scroll inside a scrolling container.
 */
using Android.Content;
using Android.Content.Res;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using Google.Android.Material.TextField;
using Prirotra.MobileDesignSystem.Android.DisposableExtensions;
using _Microsoft.Android.Resource.Designer;

namespace Prirotra.MobileDesignSystem.Android
{
    using View = global::Android.Views.View;

    public class MdsMultilineInputField : TextInputLayout, ITextWatcher, View.IOnTouchListener
    {
        private int? _maxInputLength;
        protected TextInputEditText? EditText;

        public MdsMultilineInputField(Context context)
            : base(context, null,
                Resource.Attribute._mds_multiline_input_field_style)
        {
            ArgumentNullException.ThrowIfNull(context);
            this.Init();
        }

        public MdsMultilineInputField(Context context, IAttributeSet attrs)
            : base(context,
                attrs,
                Resource.Attribute._mds_multiline_input_field_style)
        {
            ArgumentNullException.ThrowIfNull(context);

            ArgumentNullException.ThrowIfNull(attrs);

            this.Init();
            this.InitAttrs(attrs);
        }

        public string Text
        {
            get => this.EditText.Text;
            set
            {
                if (string.Equals(this.EditText.Text, value))
                {
                    return;
                }

                this.EditText.Text = value;
            }
        }

        public int? MaxInputLength
        {
            get => this._maxInputLength;

            set
            {
                this._maxInputLength = value;
                // Null, zero or negative values give an empty filter array and switch the counter
                // off; a positive value such as 200 limits input to 200 characters and shows a
                // counter against 200.
                IInputFilter[] filters = value > 0
                    ? new IInputFilter[] { new InputFilterLengthFilter(value.Value) }
                    : new IInputFilter[] { };
                this.EditText.SetFilters(filters);

                // CounterMaxLength is updated for any non-null value, even zero or negative, but
                // the counter is enabled only for positive ones.
                if (value != null)
                {
                    this.CounterMaxLength = value.Value;
                }

                this.CounterEnabled = value > 0;
            }
        }

        public int MaxLines
        {
            get => this.EditText.MaxLines;
            set => this.EditText.SetMaxLines(value);
        }

        public event Action<string> TextChanged;
        public event Action<string> EditEnded;

        public bool OnTouch(View v, MotionEvent e)
        {
            if (this.EditText.HasFocus)
            {
                // While the field is focused, the parent is told not to intercept, so drags scroll
                // the text rather than the outer container.
                v.Parent?.RequestDisallowInterceptTouchEvent(true);
                // A scroll action hands interception back to the parent and is consumed; every
                // other event returns false so the edit text still handles it.
                if ((e?.Action & MotionEventActions.Mask) == MotionEventActions.Scroll)
                {
                    v.Parent?.RequestDisallowInterceptTouchEvent(false);
                    return true;
                }
            }

            return false;
        }

        public void AfterTextChanged(IEditable s)
        {
            string newText = s?.ToString() ?? string.Empty;
            this.TextChanged?.Invoke(newText);
        }

        public void BeforeTextChanged(Java.Lang.ICharSequence? s, int start, int count, int after)
        {
        }

        public void OnTextChanged(Java.Lang.ICharSequence? s, int start, int before, int count)
        {
        }

        private void Init()
        {
            // Full width, with a height that grows with the content up to MaxLines.
            this.EditText = new TextInputEditText(this.Context)
            {
                LayoutParameters = new LinearLayout.LayoutParams(
                    ViewGroup.LayoutParams.MatchParent,
                    ViewGroup.LayoutParams.WrapContent)
            };

            this.EditText.AddTextChangedListener(this);
            this.EditText.SetOnTouchListener(this);
            this.EditText.FocusChange += this.OnFocusChange;

            this.AddView(this.EditText);
        }

        private void InitAttrs(IAttributeSet attrs)
        {
            if (this.EditText == null)
            {
                throw new InvalidOperationException(
                    $"`{nameof(this.InitAttrs)}()` must be called after `{nameof(this.EditText)}` has been initialized.");
            }

            using var a = this.Context.ObtainStyledAttributes(attrs, Resource.Styleable.MdsMultilineInputField);

            // An absent attribute gives -1, which clears the filter and disables the counter.
            this.MaxInputLength = a.GetInt(Resource.Styleable.MdsMultilineInputField_maxInputLength,
                -1);
            int maxLines = a.GetInt(Resource.Styleable.MdsMultilineInputField_maxLines, 6);
            // Absent max lines default to 6; zero or a negative value becomes 999.
            this.MaxLines = maxLines > 0 ? maxLines : 999;

            a.Recycle();
        }

        private void OnFocusChange(object? sender, FocusChangeEventArgs e)
        {
            // Only focus loss is reported; gaining focus raises nothing.
            if (sender is TextInputEditText && !e.HasFocus)
            {
                string value = ((TextInputEditText)sender).Text ?? string.Empty;

                this.EditEnded?.Invoke(value);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Listeners are removed before the edit text is released, so it keeps no callbacks
            // into this layout.
            if (disposing && this.EditText != null)
            {
                this.EditText.RemoveTextChangedListener(this);
                this.EditText.SetOnTouchListener(null);
                this.EditText.FocusChange -= this.OnFocusChange;
                this.SafeDispose(ref this.EditText);
            }

            base.Dispose(disposing);
        }
    }
}
