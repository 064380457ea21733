/*
 * Inflates the transaction row layout into this ConstraintLayout, finds each child view once in
 * the constructor, and fills those views from transaction props. SetProps checks its argument and
 * then hands the props to a SetPropsHelper, which calls SetPropsImpl. SetPropsImpl sets the texts
 * and the merchant icon, hides the optional texts when they are empty, and shows or hides the
 * disputes icon and divider from flags. It sets the row's content description last.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using Components.Core.Features.Accounts.PropsObjects;
using Components.Droid.Features.Shared.Mcg;
using Prirotra;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.Redux;

namespace Components.Droid.Features.Accounts
{
    /// <summary>
    /// Transaction row in the transaction list: merchant icon, description, requisition, date,
    /// amount, currency, foreign exchange, disputes icon and divider, read out as one narration
    /// phrase.
    /// </summary>
    public class TransactionListItem : ConstraintLayout, ISetProps<AccountTransactionListItemProps.Transaction>
    {
        public TransactionListItem(Context context) : base(context: context)
        {
            Argv.NotNull(arg: context, name: nameof(context));

            // Inflating with this as root attaches the layout's views to this row, so the lookups
            // that follow search its own descendants. RequireViewById throws when an id is absent,
            // so a layout missing one of these views fails here at construction rather than at the
            // first SetProps.
            LayoutInflater.From(context: Context).Inflate(Resource.Layout.Accounts_TransactionListItem, root: this);
            _merchantGroupIcon = RequireViewById<McgIconComponent>(Resource.Id.transaction_mcg_icon);
            _descriptionText = RequireViewById<MdsLabel>(Resource.Id.transaction_description);
            _requisitionText = RequireViewById<MdsLabel>(Resource.Id.transaction_requisition_description);
            _dateText = RequireViewById<MdsLabel>(Resource.Id.transaction_date);
            _amountText = RequireViewById<MdsLabel>(Resource.Id.transaction_amount);
            _currencyText = RequireViewById<MdsLabel>(Resource.Id.transaction_currency);
            _foreignExchangeText = RequireViewById<MdsLabel>(Resource.Id.transaction_foreign_exchange);
            _disputesIcon = RequireViewById<ImageView>(Resource.Id.transaction_disputes_icon);
            _divider = RequireViewById<MdsDivider>(Resource.Id.transaction_divider);
            // The helper is made after every view field is assigned, because the SetPropsImpl it
            // calls writes to all of them.
            _props = new SetPropsHelper<AccountTransactionListItemProps.Transaction>(SetPropsImpl);
        }

        public void SetProps(AccountTransactionListItemProps.Transaction newProps)
        {
            Argv.NotNull(arg: newProps, name: nameof(newProps));
            this.EnsureNotDisposed();

            _props.SetProps(newProps);
        }

        private void SetPropsImpl(AccountTransactionListItemProps.Transaction newProps)
        {
            Argv.NotNull(arg: newProps, name: nameof(newProps));

            // The icon component parses a drawable name and a colour string, so an unknown icon or
            // colour in the props throws from this call.
            _merchantGroupIcon.SetProps(newProps.MerchantGroupIcon);
            _descriptionText.Text = newProps.TransactionDescription;
            _dateText.Text = newProps.TransactionDate;
            _amountText.Text = newProps.TransactionAmount;
            _currencyText.Text = newProps.Currency;
            // The optional texts take no space when there are none.
            _foreignExchangeText.Text = newProps.ForeignExchange;
            _foreignExchangeText.Visibility = string.IsNullOrEmpty(newProps.ForeignExchange) ? ViewStates.Gone : ViewStates.Visible;
            _requisitionText.Text = newProps.RequisitionDescription;
            _requisitionText.Visibility = string.IsNullOrEmpty(newProps.RequisitionDescription) ? ViewStates.Gone : ViewStates.Visible;
            // The disputes icon is driven by a flag rather than by text: Visible for true, Gone
            // for false.
            _disputesIcon.Visibility = newProps.HasOnlineDisputes ? ViewStates.Visible : ViewStates.Gone;
            // The adapter hides the last row's divider; a row that has none hides it too.
            // Invisible, not Gone, as the adapter does, so row heights stay the same.
            if (!newProps.ShowDivider)
            {
                _divider.Visibility = ViewStates.Invisible;
            }

            // The row is described by the props' narration phrase rather than by a text built from
            // its separate labels.
            ContentDescription = newProps.NarrationPhrase;
        }

        private readonly MdsLabel _amountText;
        private readonly MdsLabel _currencyText;
        private readonly MdsLabel _dateText;
        private readonly MdsLabel _descriptionText;
        private readonly ImageView _disputesIcon;
        private readonly MdsDivider _divider;
        private readonly MdsLabel _foreignExchangeText;
        private readonly McgIconComponent _merchantGroupIcon;
        /// <summary>
        /// SetProps passes props through this helper, and the helper calls SetPropsImpl with them.
        /// </summary>
        private readonly SetPropsHelper<AccountTransactionListItemProps.Transaction> _props;
        private readonly MdsLabel _requisitionText;
    }
}
