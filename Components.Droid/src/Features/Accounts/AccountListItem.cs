/*
 * Renders one account row: card type, display name and a coloured icon, plus, depending on the
 * runtime type of the props, a balance, a balance with an error icon, a balance with wallet
 * information, or a loading spinner. SetProps validates the props and forwards them to a
 * SetPropsHelper that calls SetPropsImpl. SetPropsImpl first writes the fields common to every
 * state and hides the wallet views, then switches on the subtype. The latest props are read back
 * from the helper on click, to call DidSelect, and when the view is attached to a window, to
 * request a realtime balance for an account that is not yet loaded. Dispose releases the child
 * views and clears the click listener.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.Core.Content;
using Common.Core.Helpers;
using DisposableExtensions = Common.Core.Helpers.DisposableExtensions;
using Components.Core.Features.Accounts.PropsObjects;
using Components.Droid.Helpers;
using Prirotra;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.Redux;

namespace Components.Droid.Features.Accounts
{
    public class AccountListItem : ConstraintLayout, ISetProps<AccountListItemProps>, View.IOnClickListener
    {
        private          MdsLabel        _amount;
        private          MdsLabel        _cardType;
        private          MdsLabel        _displayName;
        private          MdsLabel        _amountDescription;
        private readonly SetPropsHelper<AccountListItemProps> _propsState;
        private          ImageView       _accountIcon;
        private          ImageView       _walletInfoIcon;
        private          MdsLabel        _walletInfoLabel;
        private          bool            _disposed;
        private          Group           _group;
        private          ProgressBar     _progressBar;
        private          ImageView       _rtbErrorIcon;

        public AccountListItem(Context context) : base(context)
        {
            context.NotNull(nameof(context));
            
            // Inflating with this view as root puts the layout's children inside this
            // ConstraintLayout, so the lookups below find them. RequireViewById throws when an id
            // is missing instead of returning null.
            LayoutInflater.From(Context).Inflate(Resource.Layout.Accounts_AccountListItem, this);
            LayoutParameters = new MarginLayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            Id = Resource.Id.account_list_item;
            _amount            = RequireViewById<MdsLabel>(Resource.Id.amount);
            _cardType          = RequireViewById<MdsLabel>(Resource.Id.card_type);
            _displayName       = RequireViewById<MdsLabel>(Resource.Id.display_name);
            _amountDescription = RequireViewById<MdsLabel>(Resource.Id.amount_description);
            _accountIcon       = RequireViewById<ImageView>(Resource.Id.account_icon);
            _progressBar       = RequireViewById<ProgressBar>(Resource.Id.loading_spinner);
            _group             = RequireViewById<Group>(Resource.Id.balance_group);
            _rtbErrorIcon      = RequireViewById<ImageView>(Resource.Id.error_icon);
            _walletInfoIcon    = RequireViewById<ImageView>(Resource.Id.wallet_info_icon);
            // Marks the wallet icon as important for accessibility so that accessibility services
            // report it.
            _walletInfoIcon.ImportantForAccessibility = ImportantForAccessibility.Yes;
            _walletInfoLabel   = RequireViewById<MdsLabel>(Resource.Id.wallet_info_text);

            // The whole row is the click target, and OnClick below handles the click.
            SetOnClickListener(this);
            
            _propsState = new SetPropsHelper<AccountListItemProps>(SetPropsImpl);

            SetBackgroundResource(Android.Resource.Color.White);

            // The foreground ripple, tinted with the mds_active colour, gives press and focus
            // feedback on top of the white background.
            Foreground = ContextExtensions.CreateFocusableRippleDrawable(Context, new Color(ContextCompat.GetColor(Context, Resource.Color.mds_active)));
        }

        public void OnClick(View b)
        {
            this.EnsureNotDisposed();
            // Selection is delegated to the props that were last set through the helper, so the
            // props object decides what a tap does.
            _propsState.Props.DidSelect();
        }

        public void SetProps(AccountListItemProps newProps)
        {
            newProps.NotNull(nameof(newProps));
            this.EnsureNotDisposed();
            _propsState.SetProps(newProps);
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();
            
            // This runs on every attach, so a recycled or re-attached row that still holds
            // NotLoaded props requests its realtime balance again each time it comes back on
            // screen.
            if (_propsState.Props is AccountListItemProps.NotLoaded notLoadedAccount)
                notLoadedAccount.GetRealtimeBalanceAction();
        }

        private void SetPropsImpl(AccountListItemProps props)
        {
            props.NotNull(nameof(props));
        
            _cardType.Text = props.CardType;
            _displayName.Text = props.DisplayName;
            _accountIcon.SetImageResource(IconHelpers.ToImageResourceId(Context, props.IconName));
            // ParseColor throws if IconColor is not a colour string that Android accepts, such as
            // "#RRGGBB". The same colour tints the icon background and filters the icon.
            var color = Color.ParseColor(props.IconColor);
            _accountIcon.Background.SetTint(color);
            _accountIcon.SetColorFilter(color);
            // The wallet views are hidden for every state first, because a recycled row may have
            // shown them for earlier props. Only the LoadedWithWalletInfo branch turns them back
            // on.
            _walletInfoIcon.Visibility = ViewStates.Gone;
            _walletInfoLabel.Visibility = ViewStates.Gone;
            ContentDescription = props.NarrationPhrase;
        
            switch (props)
            {
                case AccountListItemProps.Error error:
                    _amount.Text             = error.Amount;
                    _amountDescription.Text  = error.AvailableOrBalanceText;
                    SetErrorState();
                    break;
                case AccountListItemProps.Loaded loadedAccount:
                    _amount.Text            = loadedAccount.Amount;
                    _amountDescription.Text = loadedAccount.AvailableOrBalanceText;
                    SetLoadedState();
                    break;
                case AccountListItemProps.LoadedWithWalletInfo loadedWithWalletInfo:
                    _amount.Text             = loadedWithWalletInfo.Amount;
                    _amountDescription.Text  = loadedWithWalletInfo.AvailableOrBalanceText;
                    SetLoadedState();
                    SetWalletState(loadedWithWalletInfo);
                    break;
                // NotLoaded, Loading and any other subtype land here. The amount texts from
                // earlier props are not cleared, but the default state hides them together with
                // the balance group.
                default:
                    SetDefaultState();
                    break;
            }
        }

        private void SetWalletState(AccountListItemProps.LoadedWithWalletInfo walletInfo)
        {
            _walletInfoIcon.Visibility = ViewStates.Visible;
            // Every wallet row shows the icon, while the label appears only when InfoText is
            // non-empty. The text is still assigned, so an empty value replaces any earlier label.
            _walletInfoLabel.Visibility = walletInfo.InfoText.NotEmpty() ? ViewStates.Visible : ViewStates.Gone;
            _walletInfoIcon.SetImageResource(GetIconResourceId(walletInfo.InfoType));
            _walletInfoLabel.Text = walletInfo.InfoText;
        }

        private int GetIconResourceId(AccountListItemProps.LoadedWithWalletInfo.WalletInfoType infoType)
        {
            // Any wallet info type other than the two mapped here throws, and the exception
            // propagates out of SetProps.
            return infoType switch
            {
                AccountListItemProps.LoadedWithWalletInfo.WalletInfoType.GooglePayEnrolled => Resource.Drawable.ic_google_pay_mark,
                AccountListItemProps.LoadedWithWalletInfo.WalletInfoType.GooglePayWarning => Resource.Drawable.icon_warning,
                _ => throw new System.ArgumentOutOfRangeException(nameof(infoType))
            };
        }

        private void SetLoadedState()
        {
            _progressBar.Visibility = ViewStates.Gone;
            _group.Visibility = ViewStates.Visible;
            _rtbErrorIcon.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Only the spinner is shown: the balance group, the error icon and the wallet icon are all
        /// hidden.
        /// </summary>
        private void SetDefaultState()
        {
            _progressBar.Visibility = ViewStates.Visible;
            _group.Visibility = ViewStates.Gone;
            _rtbErrorIcon.Visibility = ViewStates.Gone;
            _walletInfoIcon.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Matches the loaded state but also shows the error icon next to the balance, which still
        /// displays the amount from the Error props.
        /// </summary>
        private void SetErrorState()
        {
            _progressBar.Visibility = ViewStates.Gone;
            _group.Visibility = ViewStates.Visible;
            _rtbErrorIcon.Visibility = ViewStates.Visible;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && !_disposed)
            {
                DisposableExtensions.CleanlyDispose(ref _amount, null);
                DisposableExtensions.CleanlyDispose(ref _cardType, null);
                DisposableExtensions.CleanlyDispose(ref _displayName, null);
                DisposableExtensions.CleanlyDispose(ref _amountDescription, null);
                DisposableExtensions.CleanlyDispose(ref _accountIcon, null);
                DisposableExtensions.CleanlyDispose(ref _group, null);
                DisposableExtensions.CleanlyDispose(ref _progressBar, null);
                DisposableExtensions.CleanlyDispose(ref _rtbErrorIcon, null);
                DisposableExtensions.CleanlyDispose(ref _walletInfoIcon, null);
                DisposableExtensions.CleanlyDispose(ref _walletInfoLabel, null);
                
                // Clearing the listener removes this object as the row's click handler, so clicks
                // after disposal do not reach OnClick.
                SetOnClickListener(null);
                _disposed = true;
            }

            base.Dispose(disposing);
        }
    }
}
