// Stand-in for the Material Components binding's TextInputLayout and TextInputEditText: the layout takes the first
// EditText added to it into its input frame (next to its end icon, a CheckableImageButton with the library's id
// text_input_end_icon), and keeps hint, error and a character counter (shown in their own text views). End icon
// modes behave as Material's: password toggle shows/hides the text, clear text empties it and shows only while
// the field has focus and text, custom runs its click listener. Enabling/disabling reaches every child.
using Android.Content;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using Google.Android.Material.Internal;
using Java.Lang;
using AttrR = Android.Resource.Attribute;

namespace Google.Android.Material.TextField
{
    public partial class TextInputLayout : LinearLayout
    {
        public const int EndIconCustom = -1;
        public const int EndIconNone = 0;
        public const int EndIconPasswordToggle = 1;
        public const int EndIconClearText = 2;
        public const int EndIconDropdownMenu = 3;

        private readonly FrameLayout _inputFrame;
        private readonly CheckableImageButton _endIconView;
        private readonly TextView _errorView;
        private readonly TextView _counterView;
        private EditText? _editText;
        private string? _hint;
        private int _endIconMode = EndIconNone;
        private View.IOnClickListener? _endIconClickListener;
        private bool _counterEnabled;
        private int _counterMaxLength = -1;
        private readonly InputWatcher _inputWatcher;

        public TextInputLayout(Context context, IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            _inputWatcher = new InputWatcher(this);
            base.Orientation = global::Android.Widget.Orientation.Vertical;
            _inputFrame = new FrameLayout(context);
            base.AddView(_inputFrame, -1, new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent));

            _endIconView = new CheckableImageButton(context)
            {
                Id = context.Resources!.GetIdentifier("text_input_end_icon", "id", context.PackageName),
                Visibility = ViewStates.Gone,
                Checkable = false,
            };
            _endIconView.SetOnClickListener(new EndIconClick(this));
            _inputFrame.AddView(_endIconView, new FrameLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent,
                GravityFlags.End | GravityFlags.CenterVertical));

            _errorView = new TextView(context) { Visibility = ViewStates.Gone };
            _counterView = new TextView(context) { Visibility = ViewStates.Gone };
            base.AddView(_errorView, -1, new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent));
            base.AddView(_counterView, -1, new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent));

            using var a = context.ObtainStyledAttributes(attrs, new[] { AttrR.Hint }, defStyleAttr, 0);
            if (a.HasValue(0))
                _hint = a.GetText(0);
            a.Recycle();
        }

        /// <summary>The edit text in the field: the first EditText added to the layout.</summary>
        public virtual EditText? EditText => _editText;

        public override void AddView(View? child, int index, ViewGroup.LayoutParams? @params)
        {
            if (child is EditText editText)
            {
                if (_editText != null)
                    throw new IllegalArgumentException("We already have an EditText, can only have one");
                var flp = @params is MarginLayoutParams m ? new FrameLayout.LayoutParams(m) : new FrameLayout.LayoutParams(@params!);
                _inputFrame.AddView(editText, 0, flp);
                SetEditText(editText);
                return;
            }

            base.AddView(child, index, @params);
        }

        private void SetEditText(EditText editText)
        {
            _editText = editText;
            if (string.IsNullOrEmpty(_hint) && !string.IsNullOrEmpty(editText.Hint))
            {
                _hint = editText.Hint;
                editText.Hint = null;
            }

            editText.AddTextChangedListener(_inputWatcher);
            editText.FocusChangeRelay = this;
            UpdateCounter();
        }

        // ---- hint, error, counter ---------------------------------------------------------------

        public virtual string? Hint
        {
            get => _hint;
            // The hint is only stored here, for the accessibility hint text; Material also draws
            // it as the field's floating label.
            set => _hint = value;
        }

        /// <summary>
        /// This is only a flag here, so turning it off leaves a shown error in place; Material's
        /// setErrorEnabled(false) also hides and clears the error view.
        /// </summary>
        public virtual bool ErrorEnabled { get; set; }

        public virtual string? Error
        {
            get => _errorView.Visibility == ViewStates.Visible ? _errorView.Text : null;
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    _errorView.Text = null;
                    _errorView.Visibility = ViewStates.Gone;
                    return;
                }

                ErrorEnabled = true;
                _errorView.Text = value;
                _errorView.Visibility = ViewStates.Visible;
            }
        }

        public virtual bool CounterEnabled
        {
            get => _counterEnabled;
            set
            {
                _counterEnabled = value;
                UpdateCounter();
            }
        }

        public virtual int CounterMaxLength
        {
            get => _counterMaxLength;
            set
            {
                _counterMaxLength = value > 0 ? value : -1;
                UpdateCounter();
            }
        }

        /// <summary>What the counter shows ("n/max"), or null while it is off.</summary>
        public string? CounterText => _counterEnabled ? _counterView.Text : null;

        private void UpdateCounter()
        {
            _counterView.Visibility = _counterEnabled ? ViewStates.Visible : ViewStates.Gone;
            var length = _editText?.Length() ?? 0;
            _counterView.Text = _counterMaxLength > 0 ? $"{length}/{_counterMaxLength}" : length.ToString();
        }

        // ---- end icon -----------------------------------------------------------------------------------

        public virtual int EndIconMode
        {
            get => _endIconMode;
            set
            {
                _endIconMode = value;
                _endIconView.Checked = false;
                switch (value)
                {
                    case EndIconNone:
                        _endIconView.Checkable = false;
                        _endIconView.Visibility = ViewStates.Gone;
                        break;
                    case EndIconPasswordToggle:
                        _endIconView.Checkable = true;
                        _endIconView.ContentDescription = "Show password";
                        _endIconView.Visibility = ViewStates.Visible;
                        _endIconView.Checked = _editText != null && _editText.TransformationMethod is not PasswordTransformationMethod;
                        break;
                    case EndIconClearText:
                        _endIconView.Checkable = false;
                        _endIconView.ContentDescription = "Clear text";
                        UpdateClearTextVisibility();
                        break;
                    // The edit text is not checked here and a tap does nothing; Material requires
                    // an AutoCompleteTextView for this mode and opens its dropdown on a tap.
                    case EndIconDropdownMenu:
                        _endIconView.Checkable = false;
                        _endIconView.ContentDescription = "Show dropdown menu";
                        _endIconView.Visibility = ViewStates.Visible;
                        break;
                    // Any other value, the custom mode included, just shows the icon here;
                    // Material takes the custom mode but rejects an unknown mode with an
                    // IllegalArgumentException.
                    default:
                        _endIconView.Checkable = false;
                        _endIconView.Visibility = ViewStates.Visible;
                        break;
                }
            }
        }

        public virtual bool EndIconVisible
        {
            get => _endIconView.Visibility == ViewStates.Visible;
            set => _endIconView.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
        }

        public virtual bool EndIconCheckable
        {
            get => _endIconView.Checkable;
            set => _endIconView.Checkable = value;
        }

        public virtual Drawable? EndIconDrawable
        {
            get => _endIconView.Drawable;
            set => _endIconView.SetImageDrawable(value);
        }

        public virtual void SetEndIconDrawable(int resId) => _endIconView.SetImageResource(resId);

        public virtual void SetEndIconContentDescription(int resId) =>
            _endIconView.ContentDescription = resId == 0 ? null : Context.Resources!.GetText(resId);

        public virtual void SetEndIconOnClickListener(View.IOnClickListener? l) => _endIconClickListener = l;

        /// <summary>A tap on the end icon: the listener set for it, else what the mode does.</summary>
        private void OnEndIconClicked()
        {
            if (_endIconClickListener != null)
            {
                _endIconClickListener.OnClick(_endIconView);
                return;
            }

            switch (_endIconMode)
            {
                case EndIconPasswordToggle when _editText != null:
                    var hidden = _editText.TransformationMethod is PasswordTransformationMethod;
                    // The cursor is left wherever the transformation change puts it; Material
                    // saves the selection end before toggling and restores it afterwards.
                    _editText.TransformationMethod = hidden ? null : PasswordTransformationMethod.Instance;
                    _endIconView.Checked = hidden;
                    break;
                case EndIconClearText when _editText != null:
                    _editText.EditableText?.Clear();
                    break;
            }
        }

        private void UpdateClearTextVisibility()
        {
            if (_endIconMode != EndIconClearText)
                return;
            EndIconVisible = _editText != null && _editText.HasFocus && _editText.Length() > 0;
        }

        internal void OnEditTextFocusChanged(bool hasFocus) => UpdateClearTextVisibility();

        // ---- enabled ------------------------------------------------------------------------------------

        /// <summary>As Material's: enabling or disabling the layout does the same to every view inside it.</summary>
        public override bool Enabled
        {
            get => base.Enabled;
            set
            {
                SetEnabledRecursive(this, value);
                base.Enabled = value;
            }
        }

        private static void SetEnabledRecursive(ViewGroup group, bool enabled)
        {
            foreach (var child in group.Children)
            {
                child.Enabled = enabled;
                if (child is ViewGroup g)
                    SetEnabledRecursive(g, enabled);
            }
        }

        public override void OnInitializeAccessibilityNodeInfo(global::Android.Views.Accessibility.AccessibilityNodeInfo info)
        {
            base.OnInitializeAccessibilityNodeInfo(info);
            info.HintText = _hint;
            info.Error = Error;
        }

        private sealed class EndIconClick : Java.Lang.Object, View.IOnClickListener
        {
            private readonly TextInputLayout _owner;

            public EndIconClick(TextInputLayout owner) => _owner = owner;

            public void OnClick(View? v) => _owner.OnEndIconClicked();
        }

        private sealed class InputWatcher : Java.Lang.Object, ITextWatcher
        {
            private readonly TextInputLayout _owner;

            public InputWatcher(TextInputLayout owner) => _owner = owner;

            public void AfterTextChanged(IEditable? s)
            {
                _owner.UpdateCounter();
                _owner.UpdateClearTextVisibility();
            }

            public void BeforeTextChanged(ICharSequence? s, int start, int count, int after)
            {
            }

            public void OnTextChanged(ICharSequence? s, int start, int before, int count)
            {
            }
        }
    }

    public partial class TextInputEditText : AppCompatEditText
    {
        public TextInputEditText(Context context) : this(context, null)
        {
        }

        public TextInputEditText(Context context, IAttributeSet? attrs) : this(context, attrs, 0)
        {
        }

        public TextInputEditText(Context context, IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }
    }
}

namespace Android.Widget
{
    public partial class TextView
    {
        /// <summary>The text input layout around this field, told of its focus changes (as Material listens to them).</summary>
        internal Google.Android.Material.TextField.TextInputLayout? FocusChangeRelay;

        internal void RelayFocusChanged(bool gainFocus) => FocusChangeRelay?.OnEditTextFocusChanged(gainFocus);
    }
}
