/*
 * Shows an account's payment details: a heading label plus three titled rows for credit limit,
 * amount due and due date, filled from an AccountDetailsTabProps object. The constructor inflates
 * the layout, looks up the four views by id and wraps SetPropsImpl in a SetPropsHelper. The public
 * SetProps checks its argument and the disposed state before handing props to that helper, which
 * leads to SetPropsImpl. SetPropsImpl copies the heading text and shows each row only when both
 * its title and its value are non-empty. Dispose releases the four looked-up views once, then
 * defers to the base class.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using AndroidX.ConstraintLayout.Widget;
using Common.Core.Helpers;
using Components.Core.Features.Accounts.PropsObjects;
using Components.Droid.Helpers;
using Prirotra;
using Prirotra.MobileDesignSystem.Android;
using MdsAndroid = Prirotra.MobileDesignSystem.Android;
using Prirotra.MobileDesignSystem.Android.TitledLabel;
using Prirotra.Redux;
using AndroidX.Core.View;

namespace Components.Droid.Features.Accounts
{
    /// <summary>
    /// Component that is used to display account details (account information) in the context of my payments.
    /// </summary>
    /// <inheritdoc cref="ConstraintLayout" />
    /// <inheritdoc cref="ISetProps{T}" />
    public class AccountDetailsComponent : ConstraintLayout, ISetProps<AccountDetailsTabProps>
    {
        /// <summary>
        /// Built once in the constructor around SetPropsImpl; every props update goes through it.
        /// </summary>
        private readonly SetPropsHelper<AccountDetailsTabProps> _props;
        private MdsTitledLabel _creditLimit;
        private MdsTitledLabel _amountDue;
        private MdsTitledLabel _dueDate;
        /// <summary>
        /// Set after the child views are released, so repeated Dispose calls do not release them a
        /// second time.
        /// </summary>
        private bool _disposed;
        private MdsLabel _paymentDetailsLabel;

        /// <param name="context">The context object.</param>
        /// <param name="attrs">The attribute set object.</param>
        /// <exception cref="ArgumentNullException"><paramref name="context" /> was <c>null</c>.</exception>
        public AccountDetailsComponent(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            context.NotNull(nameof(context));
            
            // Inflating with this instance as root attaches the layout's views as its children,
            // which is what lets the FindViewById calls below find them; they must come after this
            // line.
            LayoutInflater.From(Context).Inflate(Resource.Layout.Accounts_DetailsComponent, this);
            _paymentDetailsLabel = FindViewById<MdsLabel>(Resource.Id.payment_details_label);
            // Marks the payment details label as a heading for accessibility services such as
            // screen readers.
            ViewCompat.SetAccessibilityHeading(_paymentDetailsLabel, true);
            _creditLimit = FindViewById<MdsTitledLabel>(Resource.Id.credit_limit);
            _amountDue = FindViewById<MdsTitledLabel>(Resource.Id.amount_due);
            _dueDate = FindViewById<MdsTitledLabel>(Resource.Id.due_date);
            _props = new SetPropsHelper<AccountDetailsTabProps>(SetPropsImpl);
        }

        /// <summary>
        /// Sets the <paramref name="newProps" /> for this instance.
        /// </summary>
        /// <param name="newProps">The new  props of the <see cref="AccountDetailsTabProps" /> type.</param>
        /// <exception cref="ArgumentNullException"><paramref name="newProps" /> was <c>null</c>.</exception>
        /// <exception cref="ObjectDisposedException">Object is disposed.</exception>
        /// <inheritdoc cref="ISetProps.SetProps(object)" />
        public void SetProps(AccountDetailsTabProps newProps)
        {
            newProps.NotNull(nameof(newProps));
            // Runs after the null check, so a null argument is reported as ArgumentNullException
            // even on a disposed instance.
            this.EnsureNotDisposed();
            _props.SetProps(newProps);
        }

        private void SetPropsImpl(AccountDetailsTabProps newProps)
        {
            newProps.NotNull(nameof(newProps));
            var paymentDetailsText = newProps.PaymentDetailsText;
            var creditLimitText = newProps.CreditLimitText;
            var creditLimit = newProps.CreditLimit;
            var amountDueText = newProps.AmountDueText;
            var amountDue = newProps.AmountDue;
            var dueDateText = newProps.DueDateText;
            var dueDate = newProps.DueDate;

            // The heading text is assigned on every update with no emptiness check, unlike the
            // three rows below.
            _paymentDetailsLabel.Text = paymentDetailsText;

            // A row is shown only when both its title and its value are non-empty; for example, a
            // "Credit limit" title with an empty value gives Gone, so the row takes no layout
            // space.
            if (!creditLimitText.IsEmpty() && !creditLimit.IsEmpty())
            {
                _creditLimit.Visibility = ViewStates.Visible;
                _creditLimit.SetText(creditLimitText, creditLimit);
            }
            else
            {
                _creditLimit.Visibility = ViewStates.Gone;
            }

            if (!amountDueText.IsEmpty() && !amountDue.IsEmpty())
            {
                _amountDue.Visibility = ViewStates.Visible;
                _amountDue.SetText(amountDueText, amountDue);
            }
            else
            {
                _amountDue.Visibility = ViewStates.Gone;
            }

            if (!dueDateText.IsEmpty() && !dueDate.IsEmpty())
            {
                _dueDate.Visibility = ViewStates.Visible;
                _dueDate.SetText(dueDateText, dueDate);
            }
            else
            {
                _dueDate.Visibility = ViewStates.Gone;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // When disposing is false (finalizer path) the managed child views are left alone and
            // only the base class runs.
            if (disposing && !_disposed)
            {
                Components.Droid.Helpers.DisposableExtensions.SafeDispose(ref _creditLimit);
                Components.Droid.Helpers.DisposableExtensions.SafeDispose(ref _amountDue);
                Components.Droid.Helpers.DisposableExtensions.SafeDispose(ref _dueDate);
                Components.Droid.Helpers.DisposableExtensions.SafeDispose(ref _paymentDetailsLabel);
                _disposed = true;
            }
            
            // The base class is disposed on every call, including repeated ones after the children
            // were released.
            base.Dispose(disposing);
        }
    }
}
