/*
 * Shows the placeholder row for a transaction period that has no entries. The row is built in code
 * from a Context and filled from EmptyPeriod props through a SetPropsHelper, whose callback puts
 * the empty text both into the label and into the row's content description.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using AndroidX.ConstraintLayout.Widget;
using Components.Core.Features.Accounts.PropsObjects;
using Prirotra;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.Redux;

namespace Components.Droid.Features.Accounts
{
    public class TransactionEmptyPeriod : ConstraintLayout, ISetProps<AccountTransactionListItemProps.EmptyPeriod>
    {
        public TransactionEmptyPeriod(Context context) : base(context: context)
        {
            Argv.NotNull(arg: context, name: nameof(context));
            
            LayoutInflater.From(context: Context).Inflate(Resource.Layout.Accounts_TransactionEmptyPeriod, root: this);
            // RequireViewById throws if the layout lacks this id, so a broken layout fails at
            // construction rather than later in SetPropsImpl.
            _labelText = RequireViewById<MdsLabel>(Resource.Id.empty_label);
            _props = new SetPropsHelper<AccountTransactionListItemProps.EmptyPeriod>(SetPropsImpl);
        }

        public void SetProps(AccountTransactionListItemProps.EmptyPeriod newProps)
        {
            Argv.NotNull(arg: newProps, name: nameof(newProps));
            this.EnsureNotDisposed();
            
            _props.SetProps(newProps);
        }

        private void SetPropsImpl(AccountTransactionListItemProps.EmptyPeriod newProps)
        {
            Argv.NotNull(arg: newProps, name: nameof(newProps));
            
            _labelText.Text = newProps.EmptyText;
            // The content description carries the same text as the label, so accessibility
            // services announce the whole row as one item.
            ContentDescription = newProps.EmptyText;
        }

        private readonly MdsLabel _labelText;
        private readonly SetPropsHelper<AccountTransactionListItemProps.EmptyPeriod> _props;
    }
}
