/*
 * Card showing one transaction's amount, currency, date, card description and source currency
 * description. The constructor inflates a base layout into this ConstraintLayout and caches its
 * five labels. SetProps checks that the Java peer is still alive and passes the props through a
 * SetPropsHelper to SetPropsInternal. That method sorts the props into one of four kinds (card or
 * cash, with or without a source currency), fills the matching labels and applies a constraint set
 * loaded from the XML for that kind, which then decides how the children are laid out. The whole
 * view is screen-reader focusable and carries the props' narration phrase as its description.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.Core.View;
using Common.Core.Helpers;
using Components.Core.Features.Expense;
using Components.Droid.Helpers;
using static Prirotra.Argv;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.Redux;
using Resource = Components.Droid.Resource;

namespace Components.Droid.Features
{
    public class TransactionDetailsComponent : ConstraintLayout, ISetProps<TransactionDetailsProps>
    {
        /// <summary>
        /// Built around SetPropsInternal; SetProps always goes through this helper and never calls
        /// SetPropsInternal directly.
        /// </summary>
        private readonly SetPropsHelper<TransactionDetailsProps> _propsHelper;

        private MdsLabel? _cardInfo;
        private MdsLabel? _displayAmount;
        private MdsLabel? _currency;
        private MdsLabel? _sourceExchange;
        private MdsLabel? _date;

        /// <summary>
        /// Only the (Context, IAttributeSet) constructor is defined, which is the signature
        /// ComponentFactory uses when it creates views from layout XML.
        /// </summary>
        public TransactionDetailsComponent(Context context, IAttributeSet attrs) : base(NotNull(context), attrs)
        {
            _propsHelper = new SetPropsHelper<TransactionDetailsProps>(SetPropsInternal);
            // attachToRoot is true, so the layout's children become direct children of this view,
            // the label lookups below find them, and the constraint sets can target them.
            LayoutInflater.From(context)!.Inflate(Resource.Layout.expense_transaction_detail_base, this, true);

            var globalPadding = Resources!.GetDimensionPixelSize(Resource.Dimension.mds_size_regular);
            
            LayoutParameters = new MarginLayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent);
            // The top padding uses the small size and the other three sides use the regular size.
            SetPadding(globalPadding, Resources.GetDimensionPixelSize(Resource.Dimension.mds_size_small),
                globalPadding, globalPadding);
            
            _cardInfo = this.RequireChildWithId<MdsLabel>(Resource.Id.transaction_card);
            _displayAmount = this.RequireChildWithId<MdsLabel>(Resource.Id.transaction_amount);
            _currency = this.RequireChildWithId<MdsLabel>(Resource.Id.transaction_currency);
            _sourceExchange = this.RequireChildWithId<MdsLabel>(Resource.Id.transaction_source_currency_description);
            _date = this.RequireChildWithId<MdsLabel>(Resource.Id.transaction_date);
            
            // Together with ContentDescription being set to the narration phrase, this lets a
            // screen reader focus the whole card and announce it.
            ViewCompat.SetScreenReaderFocusable(this, true);
        }

        public void SetProps(TransactionDetailsProps newProps)
        {
            // Throws ObjectDisposedException when the Java handle is zero, before any label is
            // touched.
            this.EnsureNotDisposed();
            _propsHelper.SetProps(NotNull(newProps));
        }

        private void SetPropsInternal(TransactionDetailsProps newProps)
        {
            // The kind decides which labels get text and which constraint XML positions the
            // children.
            var type = TransactionDetailsTypeHelper.DiscoverType(newProps);

            // Amount, currency and date are set on every call, whatever the kind.
            _displayAmount!.Text = newProps.TransactionAmount;
            _currency!.Text = newProps.Currency;
            _date!.Text = newProps.TransactionDateDescription;

            // Disposed when the method returns, after ApplyTo has used it.
            using var constraintSet = new ConstraintSet();
            switch (type)
            {
                // Card kinds set the card label's text and give it its own narration phrase in
                // place of the visible text.
                case TransactionDetailsTypeHelper.TransactionDetailsType.CardWithSourceCurrency:
                    _cardInfo!.Text = newProps.CardDescription;
                    _cardInfo.ContentDescription = newProps.CardNarrationPhrase;
                    _sourceExchange!.Text = newProps.SourceCurrencyDescription;
                    constraintSet.Load(Context, Resource.Xml.transaction_details_card_exchange_rate);
                    break;
                case TransactionDetailsTypeHelper.TransactionDetailsType.CardWithoutSourceCurrency:
                    _cardInfo!.Text = newProps.CardDescription;
                    _cardInfo.ContentDescription = newProps.CardNarrationPhrase;
                    constraintSet.Load(Context, Resource.Xml.transaction_details_card);
                    break;
                // Cash kinds leave the card label untouched and emphasize the date label instead.
                case TransactionDetailsTypeHelper.TransactionDetailsType.CashWithSourceCurrency:
                    _sourceExchange!.Text = newProps.SourceCurrencyDescription;
                    _date.Content = MdsLabelContent.Emphasized;
                    constraintSet.Load(Context, Resource.Xml.transaction_details_cash_exchange_rate);
                    break;
                case TransactionDetailsTypeHelper.TransactionDetailsType.CashWithoutSourceCurrency:
                    _date.Content = MdsLabelContent.Emphasized;
                    constraintSet.Load(Context, Resource.Xml.transaction_details_cash);
                    break;
                default:
                    // Reached only if DiscoverType returns a value other than the four kinds
                    // handled above.
                    throw new System.ArgumentOutOfRangeException();
            }

            // Applies the loaded constraints to the matching children, so the layout changes with
            // the kind.
            constraintSet.ApplyTo(this);
            ContentDescription = newProps.NarrationPhrase;
        }
        
        /// <summary>
        /// Releases and clears each cached label before the base view is disposed; only the
        /// explicit dispose path does this.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Common.Core.Helpers.DisposableExtensions.CleanlyDispose(ref _cardInfo);
                Common.Core.Helpers.DisposableExtensions.CleanlyDispose(ref _displayAmount);
                Common.Core.Helpers.DisposableExtensions.CleanlyDispose(ref _currency);
                Common.Core.Helpers.DisposableExtensions.CleanlyDispose(ref _sourceExchange);
                Common.Core.Helpers.DisposableExtensions.CleanlyDispose(ref _date);
            }
            base.Dispose(disposing);
        }
    }
}
