/*
 * Shows the credit limit request form: an information text, the current limit, and input fields
 * for the request name, the new limit and comments. Props arrive through SetPropsHelper into
 * SetPropsImpl, which checks the required texts and writes every value into its field. Each change
 * the user types goes back out through the matching props callback. Pressing return in the name
 * field moves focus to the new limit field, and return there moves it to the comments field.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Components.Core.Features.Chcm;
using Components.Droid.Helpers;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.MobileDesignSystem.Android.TitledLabel;
using Prirotra.Redux;

using Resource = _Microsoft.Android.Resource.Designer.Resource;

namespace Components.Droid.Features.Chcm
{
    public class CreditLimitRequestComponent : ScrollView, ISetProps<CreditLimitRequestProps>
    {
        private MdsMultilineInputField? _comments;
        private MdsTitledLabel? _currentCreditLimit;
        private bool _disposed;
        private MdsLabel? _informationText;
        private MdsInputField? _newCreditLimit;
        /// <summary>
        /// Holds the latest props, which the text-change handlers compare the typed text against.
        /// </summary>
        private SetPropsHelper<CreditLimitRequestProps> _propsHelper;
        private MdsInputField? _requestName;

        public CreditLimitRequestComponent(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Prirotra.Argv.NotNull(context, nameof(context));
            _propsHelper = new SetPropsHelper<CreditLimitRequestProps>(SetPropsImpl);
            // The inflate has to come before the FindViewById lookups, which search the children
            // it adds to this ScrollView.
            LayoutInflater.From(Context).Inflate(Resource.Layout.credit_limit_request_component, this);

            _informationText = FindViewById<MdsLabel>(Resource.Id.information_text);
            _currentCreditLimit = FindViewById<MdsTitledLabel>(Resource.Id.current_credit_limit);
            _requestName = FindViewById<MdsInputField>(Resource.Id.credit_limit_request_name);
            _newCreditLimit = FindViewById<MdsInputField>(Resource.Id.new_credit_limit);
            _comments = FindViewById<MdsMultilineInputField>(Resource.Id.comments);

            _requestName!.ReturnKeyPressed += RequestNameReturnKey;
            _newCreditLimit!.ReturnKeyPressed += NewCreditLimitReturnKey;
        }

        public void SetProps(CreditLimitRequestProps newProps)
        {
            Prirotra.Argv.NotNull(newProps, nameof(newProps));
            this.EnsureNotDisposed();
            _propsHelper.SetProps(newProps);
        }

        private void RequestNameReturnKey()
        {
            _newCreditLimit!.RequestFocus();
        }

        private void NewCreditLimitReturnKey()
        {
            _comments!.RequestFocus();
        }

        private void SetPropsImpl(CreditLimitRequestProps newProps)
        {
            // Every title and the current limit value must be non-empty, and RequestNameChanged
            // must be set; the field values and errors are not checked here.
            Prirotra.Argv.NotNullOrEmpty(newProps.InformationText, nameof(newProps.InformationText));
            Prirotra.Argv.NotNullOrEmpty(newProps.RequestNameTitle, nameof(newProps.RequestNameTitle));
            Prirotra.Argv.NotNullOrEmpty(newProps.CurrentCreditLimitTitle, nameof(newProps.CurrentCreditLimitTitle));
            Prirotra.Argv.NotNullOrEmpty(newProps.CurrentCreditLimitValue, nameof(newProps.CurrentCreditLimitValue));
            Prirotra.Argv.NotNullOrEmpty(newProps.NewCreditLimitTitle, nameof(newProps.NewCreditLimitTitle));
            Prirotra.Argv.NotNullOrEmpty(newProps.CommentsTitle, nameof(newProps.CommentsTitle));
            Prirotra.Argv.NotNull(newProps.RequestNameChanged, nameof(newProps.RequestNameChanged));


            _informationText!.Text = newProps.InformationText;

            _currentCreditLimit!.SetText(newProps.CurrentCreditLimitTitle, newProps.CurrentCreditLimitValue);

            _requestName!.Hint = newProps.RequestNameTitle;
            // The handler is detached while the props value is written, so the write is not
            // reported back as a user edit, and it is reattached for typing; the other two fields
            // follow the same order.
            _requestName!.TextChanged -= RequestNameOnTextChanged;
            _requestName!.Text = newProps.RequestNameValue;
            _requestName!.TextChanged += RequestNameOnTextChanged;
            // The error shown is replaced on every update with whatever the props hold.
            _requestName.Error = newProps.RequestNameError;

            _newCreditLimit!.Hint = newProps.NewCreditLimitTitle;
            _newCreditLimit!.TextChanged -= NewCreditLimitOnTextChanged;
            _newCreditLimit!.Text = newProps.NewCreditLimitValue;
            _newCreditLimit!.TextChanged += NewCreditLimitOnTextChanged;
            _newCreditLimit.Error = newProps.NewCreditLimitError;

            _comments!.Hint = newProps.CommentsTitle;
            _comments!.TextChanged -= CommentsTextChanged;
            _comments!.Text = newProps.CommentsValue;
            _comments!.TextChanged += CommentsTextChanged;
            _comments.Error = newProps.CommentsError;
        }

        private void RequestNameOnTextChanged(string value)
        {
            // Changes typed before any props arrive are dropped. A change is reported only when
            // the text differs from the props value and at least one of the two is non-empty, so
            // null in props and an empty field count as equal: props null with text "" sends
            // nothing, and props "A" with text "AB" sends "AB".
            if (_propsHelper.HasProps)
            {
                if (_propsHelper.Props.RequestNameValue != value)
                {
                    if (!string.IsNullOrEmpty(_propsHelper.Props.RequestNameValue) || !string.IsNullOrEmpty(value))
                    {
                        _propsHelper.Props.RequestNameChanged(value);
                    }
                }
            }
        }

        private void NewCreditLimitOnTextChanged(string value)
        {
            if (_propsHelper.HasProps)
            {
                // Same filtering as the request name, reported through NewCreditLimitChanged.
                if (_propsHelper.Props.NewCreditLimitValue != value)
                {
                    if (!string.IsNullOrEmpty(_propsHelper.Props.NewCreditLimitValue) || !string.IsNullOrEmpty(value))
                    {
                        _propsHelper.Props.NewCreditLimitChanged(value);
                    }
                }
            }
        }

        private void CommentsTextChanged(string value)
        {
            if (_propsHelper.HasProps)
            {
                // Same filtering again, reported through CommentsChanged.
                if (_propsHelper.Props.CommentsValue != value)
                {
                    if (!string.IsNullOrEmpty(_propsHelper.Props.CommentsValue) || !string.IsNullOrEmpty(value))
                    {
                        _propsHelper.Props.CommentsChanged(value);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Each field's handlers are detached before the field is released, and _disposed stops
            // a second call from repeating this.
            if (disposing && !_disposed)
            {
                DisposableExtensions.SafeDispose(ref _informationText);
                DisposableExtensions.SafeDispose(ref _currentCreditLimit);
                _requestName!.TextChanged -= RequestNameOnTextChanged;
                _requestName!.ReturnKeyPressed -= RequestNameReturnKey;
                DisposableExtensions.SafeDispose(ref _requestName);
                _newCreditLimit!.ReturnKeyPressed -= NewCreditLimitReturnKey;
                _newCreditLimit!.TextChanged -= NewCreditLimitOnTextChanged;
                DisposableExtensions.SafeDispose(ref _newCreditLimit);
                _comments!.TextChanged -= CommentsTextChanged;
                DisposableExtensions.SafeDispose(ref _comments);
                _disposed = true;
            }

            base.Dispose(disposing);
        }
    }
}
