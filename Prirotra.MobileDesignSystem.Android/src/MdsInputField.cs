/*
 * Single-line text field built on a Material text input layout that creates its own edit text,
 * watches it and turns editor actions, text changes and focus changes into plain .NET events.
 * CapabilityType picks between two modes. Standard mode reports raw text. Enhanced mode strips
 * group separators before edits and treats Enter or Back as return; when an edit finishes, it
 * parses and reformats the text as an amount in a locale resolved once from the device
 * configuration. Init must run before InitAttrs, which applies layout attributes through the same
 * properties code can set later. The end icon shows only while the field has focus and text.
 */
using Android.Content;
using Android.Content.Res;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Google.Android.Material.Internal;
using Google.Android.Material.TextField;
using System.Globalization;
using System.Text.RegularExpressions;
using _Microsoft.Android.Resource.Designer;
using Prirotra.MobileDesignSystem.Android.DisposableExtensions;
using Android.OS;

namespace Prirotra.MobileDesignSystem.Android
{
    using View = global::Android.Views.View;

    public class MdsInputField : TextInputLayout, ITextWatcher
    {
        private const string SamsungManufacturer = "SAMSUNG";

        private readonly bool _isSamsungDevice = String.Equals(Build.Manufacturer, SamsungManufacturer,
            StringComparison.OrdinalIgnoreCase);

        /// <summary>
        /// Created by Init in both constructors and added as a child; Text, ImeOptions, InputType
        /// and MaxInputLength all forward to it.
        /// </summary>
        protected TextInputEditText? EditText;
        private CheckableImageButton? _endIconView;
        /// <summary>
        /// Standard by default; Enhanced sends the text watcher, editor-action and focus handlers
        /// down the amount-formatting path.
        /// </summary>
        public EnhanceType CapabilityType = EnhanceType.Standard;
        /// <summary>
        /// Only Negative changes parsing, by allowing a leading sign when an amount is formatted;
        /// Positive is the default.
        /// </summary>
        public NumberType NumType = NumberType.Positive;
        private int? _maxInputLength;
        private bool _required;
        private bool _hasRequiredHintChanged;
        private CultureInfo? _cultureInfo;


        /// <summary>
        /// Looked up by id inside the layout on first use and then cached; while the lookup returns
        /// null it is repeated on each access.
        /// </summary>
        private CheckableImageButton EndIconView =>
            _endIconView ??= FindViewById<CheckableImageButton>(Resource.Id.text_input_end_icon);


        public MdsInputField(Context context)
            : base(context, null,
                Resource.Attribute._mds_input_field_style)
        {
            ArgumentNullException.ThrowIfNull(context);
            Init();
        }

        public MdsInputField(Context context, IAttributeSet attrs)
            : base(context,
                attrs, Resource.Attribute._mds_input_field_style)
        {
            ArgumentNullException.ThrowIfNull(context);

            ArgumentNullException.ThrowIfNull(attrs);

            Init();
            InitAttrs(attrs);
        }

        public string Text
        {
            get => this.EditText.Text;
            set
            {
                // Skipping an equal value leaves the edit text untouched, so assigning the current
                // text raises no text-watcher callbacks or events.
                if (string.Equals(this.EditText.Text, value))
                {
                    return;
                }

                this.EditText.Text = value;
            }
        }

        public override int EndIconMode
        {
            set
            {
                // After the base changes the mode, the description is set for the new mode and the
                // icon's drawables jump to their current state, skipping any state animation.
                base.EndIconMode = value;
                if (this.EndIconView is not null)
                {
                    this.UpdateEndIconContentDescription();
                    this.EndIconView.JumpDrawablesToCurrentState();
                }
            }
        }

        private void UpdateEndIconVisibility()
        {
            if (this.EndIconView is null)
            {
                return;
            }

            // Hidden entirely (Gone, not Invisible) when the field is disabled or has no end icon
            // mode; the Enabled setter calls this after every change.
            this.EndIconView.Visibility = this.Enabled && this.EndIconMode != EndIconNone
                ? ViewStates.Visible
                : ViewStates.Gone;
        }

        public ImeAction ImeOptions
        {
            get => this.EditText.ImeOptions;
            set => this.EditText.ImeOptions = value;
        }

        public bool Required
        {
            get => _required;
            set
            {
                _required = value;

                // Appends the localized required suffix to the current hint at most once per
                // instance, since the flag is never reset; setting Required to false leaves an
                // added suffix in place.
                UpdateRequiredHint();
            }
        }

        public new string Hint
        {
            set
            {
                // The hint is stored before the suffix check so the suffix attaches to the new
                // text; once a suffix has been added, later hints are stored as given.
                base.Hint = value;

                UpdateRequiredHint();
            }
        }

        public InputTypes InputType
        {
            get => this.EditText.InputType;
            set => this.EditText.InputType = value;
        }

        public int? MaxInputLength
        {
            get => _maxInputLength;

            set
            {
                _maxInputLength = value;
                // A positive value installs a single length filter, e.g. 10 cuts input to 10
                // characters; null, zero or a negative value installs an empty array, which
                // removes any limit.
                IInputFilter[] filters = value is > 0
                    ? new IInputFilter[] { new InputFilterLengthFilter(value.Value) }
                    // NOTE: We must explicitly set into a new array or Xamarin LCL will eat it when
                    // binding with an IOutList<Java.Lang.ICharSequence> or null will just
                    // blow it up.
                    : new IInputFilter[] { };
                this.EditText.SetFilters(filters);
            }
        }

        /// <summary>
        /// ReturnKeyPressed fires in both modes. Standard mode raises TextChanged after each edit,
        /// while enhanced mode raises AfterTextHasChanged instead. BeforeTextHasChanged fires in
        /// both modes, with group separators stripped in enhanced mode. EditEnded fires on focus
        /// loss and, in enhanced mode, on every editor action.
        /// </summary>
        public event Action? ReturnKeyPressed;
        public event Action<string>? TextChanged;
        public event Action<string>? BeforeTextHasChanged;
        public event Action<string>? AfterTextHasChanged;
        public event Action<string>? EditEnded;

        public override bool Enabled
        {
            set
            {
                base.Enabled = value;
                // Re-evaluated after the base change because end icon visibility depends on
                // Enabled.
                this.UpdateEndIconVisibility();
            }
        }

        private void OnEditorAction(object sender, TextView.EditorActionEventArgs args)
        {
            if (sender is TextInputEditText editView)
            {
                // True when the reported action is the one configured on the edit text, e.g. Done
                // when ImeOptions is Done.
                bool isActionDone = args.ActionId!.Equals(editView.ImeOptions);

                // Enter arrives as Unspecified with a key event; only its key-up counts, so one
                // press and release fires once.
                var isEnterKey = args.ActionId == ImeAction.Unspecified &&
                                 args.Event?.KeyCode is Keycode.Enter &&
                                 args.Event.Action == KeyEventActions.Up;

                // Enhanced mode also accepts Back on key-up as a return.
                var isActionEnterOrNextOrDoneKey =
                    args.ActionId! == ImeAction.Unspecified &&
                    args.Event?.KeyCode is Keycode.Back or Keycode.Enter &&
                    args.Event.Action == KeyEventActions.Up;

                if (this.CapabilityType == EnhanceType.Enhanced)
                {
                    if (isActionDone || isActionEnterOrNextOrDoneKey)
                    {
                        this.ReturnKeyPressed?.Invoke();
                        this.EndIconVisible = false;
                    }

                    // Every editor action in enhanced mode ends the edit: the lost-focus path
                    // raises EditEnded with the reformatted amount and hides the end icon, even if
                    // the edit text keeps focus.
                    this.OnFocusChange(sender, new FocusChangeEventArgs(false));
                }
                else
                {
                    if (isActionDone || isEnterKey)
                    {
                        this.ReturnKeyPressed?.Invoke();
                    }
                }
            }
        }

        public void AfterTextChanged(IEditable? s)
        {
            // A null editable is treated as empty text.
            string newText = s?.ToString() ?? string.Empty;
            if (this.CapabilityType == EnhanceType.Enhanced)
            {
                this.AfterTextHasChanged?.Invoke(newText);
            }
            else
            {
                this.TextChanged?.Invoke(newText);
            }

            // HasFocus is true when this layout or its edit text holds focus, so the icon shows
            // only for non-empty text in a focused field.
            this.EndIconVisible = newText.Length > 0 && this.HasFocus;
        }

        public void BeforeTextChanged(Java.Lang.ICharSequence? s, int start, int count, int after)
        {
            string newText = s?.ToString() ?? string.Empty;
            if (this.CapabilityType == EnhanceType.Enhanced)
            {
                // Uses the current culture's group separator, not the locale from GetLocale; e.g.
                // with a comma separator "1,234.50" is reported as "1234.50".
                string sepThousand = CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator;
                this.BeforeTextHasChanged?.Invoke(newText.Replace(sepThousand, ""));
            }
            else
            {
                this.BeforeTextHasChanged?.Invoke(newText);
            }
        }

        public void OnTextChanged(Java.Lang.ICharSequence? s, int start, int before, int count)
        {
        }

        private void OnFocusChange(object? sender, FocusChangeEventArgs e)
        {
            // The sender is cast without a check; this handler is registered only on EditText, and
            // OnEditorAction passes its own TextInputEditText sender.
            string value = ((TextInputEditText)sender).Text ?? string.Empty;

            if (!e.HasFocus) // Lost focus.
            {
                if (this.CapabilityType == EnhanceType.Enhanced)
                {
                    // Enhanced mode reports the reformatted amount instead of the raw text, e.g.
                    // "1234.5" becomes "1,234.50" in a culture with comma groups and a point
                    // decimal.
                    this.EditEnded?.Invoke(this.ParseAndFormatAmount(this, value));
                }
                else
                {
                    this.EditEnded?.Invoke(value);
                }

                this.EndIconVisible = false;
            }
            else // Gained focus.
            {
                // On gaining focus the end icon shows only if there is already text.
                this.EndIconVisible = value.Length > 0;
            }
        }

        private void Init()
        {
            // InitAttrs depends on this edit text existing, and the handlers wired here are
            // removed again in Dispose.
            this.EditText = new TextInputEditText(this.Context);

            this.EditText.EditorAction += this.OnEditorAction;

            this.EditText.AddTextChangedListener(this);

            this.EditText.FocusChange += this.OnFocusChange;

            this.AddView(this.EditText);
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            int measuredWidth = MeasureSpec.GetSize(widthMeasureSpec);

            // Before the base measures, the edit text gets the full available width and a fixed
            // control height, so the child is measured at these sizes; new parameters are set on
            // every measure pass.
            this.EditText.LayoutParameters = new FrameLayout.LayoutParams(measuredWidth,
                Resources.GetDimensionPixelSize(Resource.Dimension.mds_control_regular));

            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }

        private void InitAttrs(IAttributeSet attrs)
        {
            if (this.EditText == null)
            {
                throw new InvalidOperationException(
                    $"`{nameof(this.InitAttrs)}()` must be called after `{nameof(this.EditText)}` has been initialized.");
            }

            using var a = this.Context.ObtainStyledAttributes(attrs, Resource.Styleable.MdsInputField);

            // An absent attribute gives -1, and only a positive length is applied, so by default
            // no filter is set.
            var maxInputLength =
                a.GetInt(Resource.Styleable.MdsInputField_maxInputLength, -1);
            if (maxInputLength > 0)
            {
                this.MaxInputLength = maxInputLength;
            }

            // Unset attributes fall back to an unspecified IME action and a plain text input
            // class.
            this.ImeOptions = (ImeAction)a.GetInt(Resource.Styleable.MdsInputField_imeOption,
                (int)ImeAction.Unspecified);
            this.InputType = (InputTypes)a.GetInt(Resource.Styleable.MdsInputField_inputType,
                (int)InputTypes.ClassText);

            a.Recycle();
        }

        private void UpdateEndIconContentDescription()
        {
            switch (this.EndIconMode)
            {
                // A custom end icon is described as a clear action and starts hidden; later text
                // and focus changes decide whether it shows.
                case EndIconCustom:
                    this.SetEndIconContentDescription(Resource.String.mds_input_field_clear);
                    this.EndIconVisible = false;
                    break;
                case EndIconPasswordToggle:
                    this.SetEndIconContentDescription(Resource.String.mds_input_field_reveal);
                    break;
                case EndIconClearText:
                    this.SetEndIconContentDescription(Resource.String.mds_input_field_clear);
                    break;
                case EndIconDropdownMenu: // Ignored.
                    break;
                case EndIconNone:
                    break;
            }
        }

        /// <summary>
        /// Returns the input unchanged only when it is non-empty, fails to parse with the locale's
        /// settings and fails the pattern check. Otherwise it returns the parsed value in "N"
        /// format with two decimals. Input that fails to parse but is empty or matches the pattern
        /// gives zero, e.g. "" becomes "0.00" when the decimal separator is a point.
        /// </summary>
        private string ParseAndFormatAmount(MdsInputField field, string inputString)
        {
            string formattedAmount = string.Empty;

            // Caches the resolved locale, then changes its NumberFormat below, so later uses of
            // _cultureInfo share those settings. A read-only resolved culture, as CurrentCulture
            // can be, is cloned first.
            this._cultureInfo = this.GetLocale();
            if (this._cultureInfo.NumberFormat.IsReadOnly)
            {
                this._cultureInfo = (CultureInfo)this._cultureInfo.Clone();
            }
            string sepDecimal = this._cultureInfo.NumberFormat.NumberDecimalSeparator;

            int countDecimal = inputString.Count(f => f.ToString() == sepDecimal);

            var styles = this.IsNegativeNumberAllowed(field)
                ? NumberStyles.AllowThousands | NumberStyles.AllowDecimalPoint | NumberStyles.Number |
                  NumberStyles.AllowLeadingSign
                : NumberStyles.AllowThousands | NumberStyles.AllowDecimalPoint | NumberStyles.Number;
            // Two decimals and negative pattern 1 make "N" produce "-1,234.50" for -1234.5 in a
            // culture with comma groups and a point decimal.
            this._cultureInfo.NumberFormat.NumberDecimalDigits = 2;
            this._cultureInfo.NumberFormat.NumberNegativePattern = 1;

            string pattern = this.IsNegativeNumberAllowed(field)
                ? @"^[-]\\d*(\" + sepDecimal + "?\\d{1,2})$"
                : @"^\\d*(\" + sepDecimal + "?\\d{1,2})$";
            Match checkRegex = Regex.Match(inputString, pattern, RegexOptions.IgnoreCase);

            // With more than one decimal separator, trailing separators are trimmed before
            // parsing, e.g. "12.5." becomes "12.5".
            if (countDecimal > 1)
            {
                inputString = inputString.TrimEnd(Convert.ToChar(sepDecimal));
            }

            if (decimal.TryParse(inputString, styles, this._cultureInfo, out decimal amount) == false &&
                !string.IsNullOrEmpty(inputString) && !checkRegex.Success)
            {
                formattedAmount = inputString;
            }
            else
            {
                formattedAmount = amount.ToString("N", this._cultureInfo);
            }

            return formattedAmount;
        }

        private bool IsNegativeNumberAllowed(MdsInputField field)
        {
            return field.NumType == NumberType.Negative;
        }

        private void UpdateRequiredHint()
        {
            // Acts only when a non-empty hint exists, so setting Required before Hint still adds
            // the suffix once Hint is assigned.
            if (this.Required && !this._hasRequiredHintChanged && !string.IsNullOrEmpty(base.Hint))
            {
                // The suffix comes from a string resource, lowercased; e.g. the hint "Amount"
                // becomes "Amount (required)" when the resource reads "Required".
                var mandatory = this.Context?.Resources?.GetText(Resource.String.mds_input_field_required)
                    .ToLower();

                base.Hint = base.Hint + " (" + mandatory + ")";
                this._hasRequiredHintChanged = true;
            }
        }

        public enum NumberType
        {
            Negative,
            Positive,
            // The names 003 reads.
            NegativeNumber = Negative,
            /// <summary>
            /// Aliases share values with the members above, so NegativeNumber and Negative compare
            /// equal.
            /// </summary>
            Number = Positive,
        }

        public enum EnhanceType
        {
            Enhanced,
            Standard,
            // The name 003 reads.
            None = Standard,
        }

        /// <summary>
        /// Resolves once and caches the result in _cultureInfo. It first tries language-country
        /// from the first configured locale, e.g. "en" and "GB" give "en-GB". If that culture is
        /// unknown, it takes the first culture whose name ends with the country, then the language
        /// alone, and finally CurrentCulture.
        /// </summary>
        public CultureInfo GetLocale()
        {
            if (this._cultureInfo == null)
            {
                CultureInfo? locale = null;
                var language = this.Resources?.Configuration?.Locales.Get(0)?.Language;
                var country = this.Resources?.Configuration?.Locales.Get(0)?.Country;

                try
                {
                    locale = new CultureInfo(language + "-" + country);
                }
                catch (CultureNotFoundException)
                {
                    try
                    {
                        // Any failure while scanning is swallowed so the language-only fallback
                        // below still runs.
                        foreach (var cultureInfo in CultureInfo.GetCultures(CultureTypes.AllCultures))
                        {
                            if (!string.IsNullOrEmpty(country) && cultureInfo.Name.EndsWith(country))
                            {
                                locale = cultureInfo;
                                break;
                            }
                        }
                    }
                    catch
                    {
                        /* do nothing */
                    }
                }

                if (locale == null)
                {
                    try
                    {
                        locale = new CultureInfo(language);
                    }
                    catch (CultureNotFoundException)
                    {
                        locale = CultureInfo.CurrentCulture;
                    }
                }

                // ParseAndFormatAmount may later replace this cache with a writable clone, which
                // later calls then return.
                this._cultureInfo = locale;
            }

            return this._cultureInfo;
        }

        protected override void Dispose(bool disposing)
        {
            // Handlers are detached before the child views are released, so the edit text holds no
            // callbacks into this layout.
            if (disposing && !this.IsDisposed())
            {
                this.EditText.EditorAction -= this.OnEditorAction;
                this.EditText.RemoveTextChangedListener(this);
                this.EditText.FocusChange -= this.OnFocusChange;
                this.SafeDispose(ref this.EditText);
                this.SafeDispose(ref this._endIconView);
            }

            base.Dispose(disposing);
        }
    }
}
