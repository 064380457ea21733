/*
 * Shows a virtual card that starts hidden behind a blurred placeholder and, once authorized props
 * arrive, fades the placeholder out to reveal a card the user can flip between its front and back.
 * After the layout inflates, the front and back faces are inflated into the flip view's two pages
 * and their text views are looked up. SetPropsImpl then either restores the placeholder or fills
 * those views and starts the fades. The placeholder's fade reports its end to this class as
 * animator listener, which takes the placeholder out of layout. One context button runs whichever
 * action belongs to the current props, and the pager indicator follows the flip view whenever a
 * swipe settles.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Animation;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.ViewPager.Widget;
using Components.Core.Features.VirtualCards.PropsObjects;
using Components.Droid.ControlHelpers.Paging;
using Components.Droid.Features.Shared;
using Components.Droid.Helpers;
using Common.Core.Exceptions;
using Prirotra;
using Prirotra.MobileDesignSystem.Android;

namespace Components.Droid.Features.VirtualCards
{
    /// <summary>
    /// Implements IAnimatorListener only so the placeholder fade can hide the placeholder when it
    /// finishes; the other three callbacks do nothing.
    /// </summary>
    public sealed class CardDetailsComponent : Component<CardDetailsProps>, Android.Animation.Animator.IAnimatorListener
    {
        private FrameLayout _blurredCard;
        private AppCompatTextView _cardHolderName;
        private AppCompatTextView _cardHolderNameLabel;
        private MdsButton _contextButton;
        private AppCompatTextView _digitGroupFour;
        private AppCompatTextView _digitGroupOne;
        private AppCompatTextView _digitGroupThree;
        private AppCompatTextView _digitGroupTwo;
        private AppCompatTextView _expiryDate;
        private AppCompatTextView _expiryDateLabel;
        private FlipViewControl _flipView;
        private PagerControl _pager;
        private AppCompatTextView _verificationCode;
        private AppCompatTextView _verificationCodeLabel;
        private ImageView _caldezaLogo;

        /// <summary>
        ///     Constructor called from the XML layout.
        /// </summary>
        public CardDetailsComponent(Context context, IAttributeSet attrs = null)
            : base(Argv.NotNull(context, nameof(context)), attrs)
        {
            // Lets child views draw beyond this view's bounds instead of being clipped to them.
            SetClipChildren(false);
        }

        protected override int ContentResourceId => Resource.Layout.virtual_card_card_details;

        public void OnAnimationCancel(Animator animation)
        {
        }
        /// <summary>
        /// Runs when the blurred card's 300 ms fade to alpha 0 ends, since that is the only
        /// animation that registers this listener. Gone then takes the transparent placeholder out
        /// of layout so it no longer covers the revealed card. Unauthorized props undo this by
        /// restoring alpha 1 and Visible.
        /// </summary>
        public void OnAnimationEnd(Animator animation)
        {
            _blurredCard.Visibility = ViewStates.Gone;
        }
        public void OnAnimationRepeat(Animator animation)
        {
        }
        public void OnAnimationStart(Animator animation)
        {
        }

        protected override void OnContentViewInflated()
        {
            _contextButton = RequireViewById<MdsButton>(Resource.Id.context_button);
            _blurredCard = RequireViewById<FrameLayout>(Resource.Id.blurred_card);
            _flipView = RequireViewById<FlipViewControl>(Resource.Id.flip_view);
            _pager = RequireViewById<PagerControl>(Resource.Id.pager);

            var layoutInflater = LayoutInflater.FromContext(Context);
            // Passing each page as parent gives the inflated face layout params that fit that
            // page, while attachToRoot false leaves the adding to the explicit AddView calls below
            // and keeps a reference to each face for the lookups.
            View frontVirtualCardView = layoutInflater.Inflate(Resource.Layout.virtual_card_card_front, _flipView.Page1, false);
            View backVirtualCardView = layoutInflater.Inflate(Resource.Layout.virtual_card_card_back, _flipView.Page2, false);
            _flipView.Page1.AddView(frontVirtualCardView);
            _flipView.Page2.AddView(backVirtualCardView);
            // Card number, holder and expiry views come from the front face and the verification
            // code from the back face, so each lookup must use the matching inflated face rather
            // than this component.
            _digitGroupOne = frontVirtualCardView.RequireViewById<AppCompatTextView>(Resource.Id.digit_group_one);
            _digitGroupTwo = frontVirtualCardView.RequireViewById<AppCompatTextView>(Resource.Id.digit_group_two);
            _digitGroupThree = frontVirtualCardView.RequireViewById<AppCompatTextView>(Resource.Id.digit_group_three);
            _digitGroupFour = frontVirtualCardView.RequireViewById<AppCompatTextView>(Resource.Id.digit_group_four);
            _cardHolderNameLabel = frontVirtualCardView.RequireViewById<AppCompatTextView>(Resource.Id.card_holder_name_label);
            _cardHolderName = frontVirtualCardView.RequireViewById<AppCompatTextView>(Resource.Id.card_holder_name);
            _expiryDateLabel = frontVirtualCardView.RequireViewById<AppCompatTextView>(Resource.Id.expiry_date_label);
            _expiryDate = frontVirtualCardView.RequireViewById<AppCompatTextView>(Resource.Id.expiry_date);
            _caldezaLogo = frontVirtualCardView.RequireViewById<ImageView>(Resource.Id.logo);
            _verificationCodeLabel = backVirtualCardView.RequireViewById<AppCompatTextView>(Resource.Id.verification_code_label);
            _verificationCode = backVirtualCardView.RequireViewById<AppCompatTextView>(Resource.Id.verification_code);

            // Two pages, matching the front and back faces placed in the flip view.
            _pager.PageCount = 2;

            _flipView.PageScrollStateChanged += OnPageScrollStateChanged;

            _contextButton.Click += OnContextButton;
        }

        private void OnContextButton(object _, EventArgs __)
        {
            // Picks the action from Props at click time, so the same button retrieves while
            // unauthorized and copies once authorized. Any other props variant throws
            // UnhandledCaseException.
            System.Action GetButtonAction()
            {
                switch (Props)
                {
                    case CardDetailsProps.Unauthorized unauthorized:
                        return unauthorized.RetrieveButton.Action;
                    case CardDetailsProps.Authorized authorized:
                        return authorized.CopyButton.Action;
                    default:
                        throw new UnhandledCaseException(Props);
                }
            }

            // Clicks that arrive before any props are set or after disposal are ignored, which
            // also keeps GetButtonAction from reading Props when there are none.
            if (!(HasProps && !this.IsDisposed()))
            {
                return;
            }
            GetButtonAction().Invoke();
        }

        private void OnPageScrollStateChanged(object sender, ViewPager.PageScrollStateChangedEventArgs e)
        {
            // Syncing only when scrolling goes idle moves the indicator once the flip has settled,
            // not during the drag. For example, a swipe to the back face leaves CurrentItem at 1,
            // and the pager then marks its second page.
            if (e.State == ViewPager.ScrollStateIdle)
            {
                _pager.CurrentPageIndex = _flipView.CurrentItem;
            }
        }

        protected override void SetPropsImpl(CardDetailsProps newProps)
        {
            void SetPropsUnauthorized(CardDetailsProps.Unauthorized unauthorized)
            {
                // Alpha is reset to 1 because an earlier authorized state may have faded the
                // placeholder to 0 and the end callback set it to Gone.
                _blurredCard.Alpha = 1;
                _blurredCard.Visibility = ViewStates.Visible;
                _blurredCard.ContentDescription = unauthorized.BlurredCardNarrationPhrase;
                _blurredCard.ImportantForAccessibility = ImportantForAccessibility.Yes;
                // Invisible rather than Gone keeps the flip view and pager in layout, so their
                // space stays reserved while they are hidden behind the placeholder.
                _flipView.Visibility = ViewStates.Invisible;
                _pager.Visibility = ViewStates.Invisible;
                _contextButton.Text = unauthorized.RetrieveButton.Text;
            }

            void SetPropsAuthorized(CardDetailsProps.Authorized authorized)
            {
                FadeViews();
                _contextButton.Text = authorized.CopyButton.Text;
                _digitGroupOne.Text = authorized.DigitGroupOne;
                _digitGroupTwo.Text = authorized.DigitGroupTwo;
                _digitGroupThree.Text = authorized.DigitGroupThree;
                _digitGroupFour.Text = authorized.DigitGroupFour;
                _cardHolderNameLabel.Text = authorized.CardHolderNameLabel;
                _cardHolderName.Text = authorized.CardHolderName;
                _expiryDateLabel.Text = authorized.ExpiryDateLabel;
                _expiryDate.Text = authorized.ExpiryDate;
                _verificationCodeLabel.Text = authorized.VerificationCodeLabel;
                _verificationCode.Text = authorized.VerificationCode;
                // The pager narration and the logo description are supplied only with authorized
                // props.
                _pager.ContentDescription = authorized.AndroidPagerNarrationPhrase;
                _caldezaLogo.ContentDescription = authorized.CaldezaLogoNarrationPhrase;
            }

            void FadeViews()
            {
                // The flip view is shown at once beneath the placeholder, which fades from its
                // current alpha to 0 over 300 ms. The pager starts at alpha 0 and rises to 1 over
                // the same 300 ms, so both transitions run together. Only the placeholder fade has
                // this component as listener, so only that fade triggers OnAnimationEnd.
                _flipView.Visibility = ViewStates.Visible;
                _blurredCard.Animate()
                    .Alpha(0)
                    .SetDuration(300)
                    .SetListener(this)
                    .Start();
                _pager.Alpha = 0;
                _pager.Visibility = ViewStates.Visible;
                _pager.Animate()
                    .Alpha(1)
                    .SetDuration(300)
                    .Start();
            }

            switch (newProps)
            {
                case CardDetailsProps.Unauthorized unauthorized:
                    SetPropsUnauthorized(unauthorized);
                    break;
                case CardDetailsProps.Authorized authorized:
                    SetPropsAuthorized(authorized);
                    break;
                default:
                    // Props outside the two known variants throw UnhandledCaseException.
                    throw new UnhandledCaseException(newProps);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The lambdas passed to SafeDispose detach the button click and flip view scroll
                // handlers, so those views stop calling back into this component.
                this.SafeDispose(ref _contextButton, b => b.Click -= OnContextButton);
                this.SafeDispose(ref _blurredCard);
                this.SafeDispose(ref _flipView, flipView => flipView.PageScrollStateChanged -= OnPageScrollStateChanged);
                this.SafeDispose(ref _digitGroupOne);
                this.SafeDispose(ref _digitGroupTwo);
                this.SafeDispose(ref _digitGroupThree);
                this.SafeDispose(ref _digitGroupFour);
                this.SafeDispose(ref _cardHolderNameLabel);
                this.SafeDispose(ref _cardHolderName);
                this.SafeDispose(ref _expiryDateLabel);
                this.SafeDispose(ref _expiryDate);
                this.SafeDispose(ref _verificationCodeLabel);
                this.SafeDispose(ref _verificationCode);
                this.SafeDispose(ref _caldezaLogo);
                this.SafeDispose(ref _pager);
            }

            // base.Dispose runs last, after the view fields have been handled.
            base.Dispose(disposing);
        }
    }
}
