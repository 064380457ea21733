/*
 * Renders one line of a split-lines editor: a number, a title, an amount input, a percent input
 * and a delete button. OnContentViewInflated looks up the child views and wires their fixed
 * behavior. SetPropsImpl uses those views, so inflation must come before the first props. Each
 * props update rewrites the views from the props and keeps them in _propsHelper. The edit and
 * delete handlers read the latest props from there and report user changes back through the props
 * callbacks.
 */
using System;
using Android.Content;
using Android.Icu.Text;
using Android.Util;
using Android.Views;
using Android.Text.Method;
using Android.Views.Accessibility;
using Android.Views.InputMethods;
using Android.Widget;
using Android.OS;
using Android.Text;
using AndroidX.Annotations;
using Common.Core.Helpers;
using Components.Core.Features.SplitLines;
using Components.Droid.Extensions;
using Components.Droid.Features.Shared;
using Components.Droid.Helpers;
using Prirotra;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.Redux;
using R = _Microsoft.Android.Resource.Designer.Resource;

namespace Components.Droid.Features.SplitLines
{
    public class SplitLinesLineComponent : Component<SplitLinesLineProps>
    {
        /// <summary>
        /// Compared without regard to case against Build.Manufacturer to pick the key listener used
        /// in SetPropsImpl.
        /// </summary>
        private const string SamsungManufacturer = "SAMSUNG";

        private MdsInputField _amountField;
        private MdsButton _deleteButton;
        private MdsLabel _numberLabel;
        private MdsInputField _percentField;
        private SetPropsHelper<SplitLinesLineProps> _propsHelper;
        private MdsLabel _titleLabel;
        /// <summary>
        /// Evaluated once per instance, when the object is constructed.
        /// </summary>
        private readonly bool _isSamsungDevice = string.Equals(Build.Manufacturer, SamsungManufacturer, StringComparison.OrdinalIgnoreCase);
        /// <summary>
        /// Public field that outside code can set; it is invoked on every delete click before the
        /// delete action runs.
        /// </summary>
        public EventHandler OnDeleteEventHandler;
        /// <summary>
        /// Replaced on every SetPropsImpl call and read only when announcing a deletion.
        /// </summary>
        private string _lineDeletedNarration = string.Empty;

        public SplitLinesLineComponent(Context context) : base(context)
        {
        }

        public SplitLinesLineComponent(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected override int ContentResourceId => R.Layout.split_lines_line_component;

        /// <summary>
        /// RequireViewById throws if the layout lacks an id, so every field used by SetPropsImpl is
        /// non-null after this runs.
        /// </summary>
        protected override void OnContentViewInflated()
        {
            _numberLabel = RequireViewById<MdsLabel>(R.Id.split_lines_line_number);
            _titleLabel = RequireViewById<MdsLabel>(R.Id.split_lines_line_title);

            _deleteButton = RequireViewById<MdsButton>(R.Id.split_lines_line_delete);
            _deleteButton.Click += OnItemDeleteClick;

            _amountField = RequireViewById<MdsInputField>(R.Id.split_lines_line_amount);
            _percentField = RequireViewById<MdsInputField>(R.Id.split_lines_line_percent);

            // With the Done action, the return key raises ReturnKeyPressed, which the
            // Request*ReturnKey handlers use to hide the keyboard.
            _amountField.ImeOptions = ImeAction.Done;
            _percentField.ImeOptions = ImeAction.Done;

            _amountField.CapabilityType = MdsInputField.EnhanceType.None;
            _percentField.CapabilityType = MdsInputField.EnhanceType.None;

            // Only the amount field gets a custom, hidden, non-checkable end icon; OnEndIconClick
            // clears the field when the icon is tapped.
            _amountField.EndIconCheckable = false;
            _amountField.EndIconMode = MdsInputField.EndIconCustom;
            _amountField.EndIconVisible = false;
            _amountField.SetEndIconOnClickListener(new OnEndIconClick(_amountField));

            _amountField.ReturnKeyPressed += RequestAmountFieldReturnKey;
            _percentField.ReturnKeyPressed += RequestPercentFieldReturnKey;

            // Created last, after all views exist, because SetPropsImpl touches every one of them.
            _propsHelper = new SetPropsHelper<SplitLinesLineProps>(SetPropsImpl);
        }

        protected override void SetPropsImpl(SplitLinesLineProps newProps)
        {
            // Null props throw here before any view changes.
            Argv.NotNull(newProps, nameof(newProps));
            _propsHelper.SetProps(newProps);

            // Both fields take the same number type from AllowNegativeAmounts.
            _amountField.NumType = newProps.AllowNegativeAmounts
                ? MdsInputField.NumberType.NegativeNumber
                : MdsInputField.NumberType.Number;

            _percentField.NumType = newProps.AllowNegativeAmounts
                ? MdsInputField.NumberType.NegativeNumber
                : MdsInputField.NumberType.Number;

            _numberLabel.Text = newProps.LineNumber;
            _titleLabel.Text = newProps.Title;
            _deleteButton.ContentDescription = newProps.DeleteButtonNarration;
            _deleteButton.Enabled = newProps.CanDeleteLine;

            _amountField.Hint = newProps.AmountTitle;
            // Handlers are detached before Text is assigned and attached again afterwards, so
            // writing the props value does not raise them.
            _amountField.TextChanged -= AmountFieldChanged;
            _amountField.EditEnded -= AmountFieldEditEnd;
            _amountField.BeforeTextHasChanged -= AmountFieldBeforeTextHasChanged;
            _amountField.AfterTextHasChanged -= AmountFieldAfterTextHasChanged;
            _amountField.Text = newProps.AmountValue;
            _amountField.TextChanged += AmountFieldChanged;
            _amountField.EditEnded += AmountFieldEditEnd;
            _amountField.BeforeTextHasChanged += AmountFieldBeforeTextHasChanged;
            _amountField.AfterTextHasChanged += AmountFieldAfterTextHasChanged;

            _percentField.Hint = newProps.PercentTitle;
            _percentField.TextChanged -= PercentFieldChanged;
            _percentField.BeforeTextHasChanged -= PercentFieldBeforeTextHasChanged;
            _percentField.AfterTextHasChanged -= PercentFieldAfterTextHasChanged;
            _percentField.EditEnded -= PercentFieldEditEnd;
            _percentField.Text = newProps.PercentValue;
            _percentField.TextChanged += PercentFieldChanged;
            _percentField.EditEnded += PercentFieldEditEnd;
            _percentField.BeforeTextHasChanged += PercentFieldBeforeTextHasChanged;
            _percentField.AfterTextHasChanged += PercentFieldAfterTextHasChanged;

            // Kept for OnItemDeleteClick, which announces it when accessibility is enabled.
            _lineDeletedNarration = newProps.LineDeletedNarration;

            // The amount end icon is hidden when the percent value is non-empty, matches what the
            // percent field now shows, and the amount field has no focus.
            if (!newProps.PercentValue.IsEmpty() &&
                newProps.PercentValue.Equals(_percentField.Text) &&
                !_amountField.HasFocus)
            {
                _amountField.EndIconVisible = false;
            }

            // Resources or Configuration being null leaves currentLocale null.
            var currentLocale = Resources?.Configuration?.Locales.Get(0);
            var symbol = DecimalFormatSymbols.GetInstance(currentLocale)?.DecimalSeparator;

            // Each field gets a listener built from the locale's decimal separator, for example
            // ',' for a locale that writes decimals with a comma, and from the negative-amount
            // setting.
            if (symbol != null && symbol.HasValue)
            {
                var decimalSeparator = symbol.Value;
                _amountField.EditText.KeyListener = new NumericDigitsKeyListener(newProps.AllowNegativeAmounts, decimalSeparator);
                _percentField.EditText.KeyListener = new NumericDigitsKeyListener(newProps.AllowNegativeAmounts, decimalSeparator);
            }

            // Samsung devices on Android 7.0 (N) and later use the platform digits key listener.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.N && _isSamsungDevice)
            {
                // Replaces the listeners set just above. The third argument permits a decimal
                // point and the second permits a sign, following AllowNegativeAmounts.
                _amountField.EditText.KeyListener = DigitsKeyListener.GetInstance(currentLocale, newProps.AllowNegativeAmounts, true);
                _percentField.EditText.KeyListener = DigitsKeyListener.GetInstance(currentLocale, newProps.AllowNegativeAmounts, true);
            }
        }

        /// <summary>
        /// Besides hiding the keyboard, this hides the amount field's clear icon. The percent
        /// handler below has no icon to hide.
        /// </summary>
        private void RequestAmountFieldReturnKey()
        {
            HideKeyboard(_amountField);
            _amountField.EndIconVisible = false;
        }

        private void RequestPercentFieldReturnKey()
        {
            HideKeyboard(_percentField);
        }

        /// <summary>
        /// NotAlways leaves a keyboard that was shown with a forced request on screen. A null
        /// Context or a missing service does nothing.
        /// </summary>
        private void HideKeyboard(MdsInputField field)
        {
            (Context?.GetSystemService(Context.InputMethodService) as
             InputMethodManager)?.HideSoftInputFromWindow(field.WindowToken, HideSoftInputFlags.NotAlways);
        }

        /// <summary>
        /// Forwards only when props exist and the value differs from the props value.
        /// Empty-to-empty and null-to-empty changes are dropped. Example: props "10", field ""
        /// calls AmountChanged(""); props null, field "" calls nothing.
        /// </summary>
        private void AmountFieldChanged(string value)
        {
            if (_propsHelper.HasProps && _propsHelper.Props.AmountValue != value)
            {
                if (!string.IsNullOrEmpty(_propsHelper.Props.AmountValue) ||
                    !string.IsNullOrEmpty(value))
                {
                    _propsHelper.Props.AmountChanged(value);
                }
            }
        }

        /// <summary>
        /// After the value is forwarded, the caret moves to the end of the non-empty text.
        /// </summary>
        private void AmountFieldEditEnd(string value)
        {
            AmountFieldChanged(value);

            if (!_amountField.EditText.Text.IsEmpty())
            {
                _amountField.EditText.SetSelection(_amountField.EditText.Text.Length);
            }
        }

        /// <summary>
        /// The before and after callbacks go through the same comparison, so repeats of an
        /// already-reported value are dropped unless the props have not caught up yet.
        /// </summary>
        private void AmountFieldBeforeTextHasChanged(string value)
        {
            AmountFieldChanged(value);
        }

        private void AmountFieldAfterTextHasChanged(string value)
        {
            AmountFieldChanged(value);
        }

        /// <summary>
        /// Same rules as AmountFieldChanged, applied to PercentValue and PercentChanged.
        /// </summary>
        private void PercentFieldChanged(string value)
        {
            if (_propsHelper.HasProps && _propsHelper.Props.PercentValue != value)
            {
                if (!string.IsNullOrEmpty(_propsHelper.Props.PercentValue) ||
                    !string.IsNullOrEmpty(value))
                {
                    _propsHelper.Props.PercentChanged(value);
                }
            }
        }

        /// <summary>
        /// Mirrors AmountFieldEditEnd for the percent field.
        /// </summary>
        private void PercentFieldEditEnd(string value)
        {
            PercentFieldChanged(value);

            if (!_percentField.EditText.Text.IsEmpty())
            {
                _percentField.EditText.SetSelection(_percentField.EditText.Text.Length);
            }
        }

        private void PercentFieldBeforeTextHasChanged(string value)
        {
            PercentFieldChanged(value);
        }

        private void PercentFieldAfterTextHasChanged(string value)
        {
            PercentFieldChanged(value);
        }


        /// <summary>
        /// A click is ignored when Context is null. Otherwise OnDeleteEventHandler runs first, then
        /// the delete action.
        /// </summary>
        private void OnItemDeleteClick(object sender, EventArgs args)
        {
            if (Context == null)
            {
                return;
            }
            
            OnDeleteEventHandler?.Invoke(sender, args);
            
            // With accessibility on, the deletion narration is announced and the delete action
            // runs 700 ms later on the view's message queue. Without accessibility, it runs at
            // once.
            var accessibilityManager = (AccessibilityManager) Context.GetSystemService(Context.AccessibilityService);
            if (accessibilityManager != null && accessibilityManager.IsEnabled)
            {
                AnnounceForAccessibility(_lineDeletedNarration);
                PostDelayed(InvokeDeleteAction, 700);
            }
            else
            {
                InvokeDeleteAction();
            }
        }

        /// <summary>
        /// Uses the props held when the action runs, not those present at click time. Null props
        /// skip the call.
        /// </summary>
        private void InvokeDeleteAction()
        {
            _propsHelper.Props?.DeleteButton.Action();
        }
        
        /// <summary>
        /// Gives the amount field accessibility focus first, then input focus with the keyboard
        /// shown.
        /// </summary>
        public void RequestAccessibilityFocus()
        {
            _amountField.AccessibilityFocus();
            _amountField.RequestFocusAndShowKeyboard();
        }

        /// <summary>
        /// Detaches the handlers attached in OnContentViewInflated and SetPropsImpl from each view
        /// before it is disposed. SafeDispose takes each field by ref.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.SafeDispose(ref _numberLabel);
                this.SafeDispose(ref _titleLabel);

                this.SafeDispose(ref _deleteButton, f => f.Click -= OnItemDeleteClick);

                this.SafeDispose(ref _amountField, f =>
                {
                    f.TextChanged -= AmountFieldChanged;
                    f.EditEnded -= AmountFieldEditEnd;
                    f.BeforeTextHasChanged -= AmountFieldBeforeTextHasChanged;
                    f.AfterTextHasChanged -= AmountFieldAfterTextHasChanged;
                });
                this.SafeDispose(ref _percentField, f =>
                {
                    f.TextChanged -= PercentFieldChanged;
                    f.EditEnded -= PercentFieldEditEnd;
                    f.BeforeTextHasChanged -= PercentFieldBeforeTextHasChanged;
                    f.AfterTextHasChanged -= PercentFieldAfterTextHasChanged;
                });
            }

            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Clear action for the amount field's end icon. It holds the field passed at construction.
    /// </summary>
    internal class OnEndIconClick : Java.Lang.Object, View.IOnClickListener
    {
        private MdsInputField _field;

        public OnEndIconClick(MdsInputField field)
        {
            _field = field;
        }

        /// <summary>
        /// Clears both the inner EditText and the field's Text, then hides the icon until something
        /// shows it again.
        /// </summary>
        public void OnClick(View v)
        {
            _field.EditText.Text = "";
            _field.Text = "";
            _field.EndIconVisible = false;
        }
    }
}
