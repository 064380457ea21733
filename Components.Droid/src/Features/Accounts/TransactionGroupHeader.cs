/*
 * Shows the header row for one transaction period, with a title and a balance. The row is built in
 * code and filled from Period props through a SetPropsHelper. It is exposed to accessibility
 * services as a heading, and the narration phrase from the props serves as its spoken description.
 */
using Android.Content;
using AndroidX.Core.View;
using AndroidX.ConstraintLayout.Widget;
using Components.Core.Features.Accounts.PropsObjects;
using Prirotra;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.Redux;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Components.Droid.Features.Accounts
{
    public class TransactionGroupHeader : ConstraintLayout, ISetProps<TransactionListHeaderProps.Period>
    {
        public TransactionGroupHeader(Context context) : base(context: context)
        {
            Argv.NotNull(arg: context, name: nameof(context));
            
            LayoutInflater.From(context: Context).Inflate(Resource.Layout.Accounts_TransactionListGroupHeader, root: this);
            _titleText = RequireViewById<MdsLabel>(Resource.Id.title_label);
            _balanceText = RequireViewById<MdsLabel>(Resource.Id.balance_label);
            _props = new SetPropsHelper<TransactionListHeaderProps.Period>(SetPropsImpl);
            
            // Marks the row as an accessibility heading, so screen reader users can move between
            // periods with heading navigation.
            ViewCompat.SetAccessibilityHeading(this, true);
        }

        public void SetProps(TransactionListHeaderProps.Period newProps)
        {
            Argv.NotNull(arg: newProps, name: nameof(newProps));
            this.EnsureNotDisposed();
            
            _props.SetProps(newProps);
        }

        private void SetPropsImpl(TransactionListHeaderProps.Period newProps)
        {
            Argv.NotNull(arg: newProps, name: nameof(newProps));
            
            _titleText.Text = newProps.HeaderText;
            _balanceText.Text = newProps.BalanceText;
            // Accessibility services read this narration phrase for the row as a whole instead of
            // the two separate labels.
            ContentDescription = newProps.NarrationPhrase;
        }

        private readonly MdsLabel _balanceText;
        private readonly SetPropsHelper<TransactionListHeaderProps.Period> _props;
        private readonly MdsLabel _titleText;
    }
}
