/*
 * Drives the virtual card page, its header and its card details component through a series of
 * props, and checks what each state shows. Each test inflates one component from a one-element
 * layout built by Xml. It hands the component props from VirtualCardProps and reads child views by
 * resource id. Local counters record which callback a state or button runs. The order of the
 * SetProps calls matters, because each check looks at how a component moves on from the state
 * before. The card test idles the main looper so animations finish before views are read.
 */
using System.Linq;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using Components.Core.Features.VirtualCards.PropsObjects;
using Components.Core.Features.Wallet.PropsObjects;
using Components.Droid.ControlHelpers.Paging;
using Components.Droid.Features.VirtualCards;
using Expenses.Tests.Hosting;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.MobileDesignSystem.Android.Loading;
using Prirotra.MobileDesignSystem.Android.TitledLabel;
using Xunit;
using static Expenses.Tests.ComponentsDroid.VirtualCards.VirtualCardProps;
using Resource = Components.Droid.Resource;

namespace Expenses.Tests.ComponentsDroid.VirtualCards
{
    public class VirtualCardDetailsPageTests
    {
        /// <summary>
        /// Builds a single element named components. followed by the tag, full width and wrapping
        /// height. For example, Xml("CardDetailsComponent") yields a
        /// components.CardDetailsComponent element. VirtualCardRuleTests reuses this helper, so
        /// changing it affects both files.
        /// </summary>
        internal static string Xml(string tag) => $@"
<components.{tag} xmlns:android='http://schemas.android.com/apk/res/android'
    android:layout_width='match_parent' android:layout_height='wrap_content' />";

        [Fact]
        public void PageShowsLoadingThenTheLoadedCardThenTheCardDataLoading()
        {
            var host = TestHost.Start();
            var page = host.Show<VirtualCardDetailsPageComponent>(Xml(nameof(VirtualCardDetailsPageComponent)));
            var fetches = 0;

            // A page in its Loading state carries a header that is not loaded yet. The test
            // expects that header's fetch action to run as soon as the props are set, and exactly
            // once.
            page.SetProps(new VirtualCardDetailsPageProps.Loading(NotLoaded(() => fetches++)));

            Assert.Equal(1, fetches);
            Assert.True(host.Find<MdsLoading>(Resource.Id.loading_indicator).Loading);
            Assert.Equal(ViewStates.Visible, host.Find<MdsLoading>(Resource.Id.loading_indicator).Visibility);
            Assert.Equal(ViewStates.Gone, host.Find<View>(Resource.Id.card_details_component).Visibility);
            Assert.Equal(ViewStates.Gone, host.Find<MdsLoading>(Resource.Id.card_data_loading).Visibility);

            // The loaded page has an unauthorised card, so the card stays covered by the blur
            // while the other sections appear. The wallet section gets one add button so its
            // content description can be checked.
            var loaded = Loaded(Unauthorized(), new WalletLinkingProps.Visible(new() { new AddToWalletButtonProps(() => { }, "Add to wallet") }));
            page.SetProps(loaded);

            Assert.False(host.Find<MdsLoading>(Resource.Id.loading_indicator).Loading);
            Assert.Equal(ViewStates.Gone, host.Find<MdsLoading>(Resource.Id.loading_indicator).Visibility);
            // Each of the four sections is checked in turn; any one left gone fails the test.
            Assert.All(new[] { Resource.Id.card_details_component, Resource.Id.card_type_component, Resource.Id.request_details_component, Resource.Id.wallet_linking_component },
                id => Assert.Equal(ViewStates.Visible, host.Find<View>(id).Visibility));
            Assert.Equal("120.00", host.Find<MdsLabel>(Resource.Id.available_amount).Text);
            Assert.Equal("Card details hidden", host.Find<FrameLayout>(Resource.Id.blurred_card).ContentDescription);
            Assert.Equal(("Visa", "Single use"), (host.Find<MdsLabel>(Resource.Id.issuer).Text, host.Find<MdsLabel>(Resource.Id.card_type).Text));
            Assert.Equal("Request", host.Find<MdsLabel>(Resource.Id.title_label).Text);
            // The request section has no accessibility text in its props, so the component joins
            // title and value with a comma for the spoken description.
            Assert.Equal("Requested by, B. Jones", host.Find<MdsTitledLabel>(Resource.Id.requester).ContentDescription);
            Assert.Equal("Created, 2 May 2024", host.Find<MdsTitledLabel>(Resource.Id.date_created).ContentDescription);
            Assert.Equal("Add to wallet", host.Find<View>(Resource.Id.wallet_add_button).ContentDescription);

            // LoadingCardData reuses every section of the loaded page. It swaps in authorised card
            // details and adds the accessibility text for the card-data spinner.
            page.SetProps(new VirtualCardDetailsPageProps.LoadingCardData(loaded.HeaderProps, Authorized(), loaded.VirtualCardTypeProps,
                loaded.RequestDetailsProps, loaded.WalletLinkingProps, "Loading card details"));

            var cardDataLoading = host.Find<MdsLoading>(Resource.Id.card_data_loading);
            Assert.Equal(ViewStates.Visible, cardDataLoading.Visibility);
            Assert.True(cardDataLoading.Loading);
            Assert.Equal("Loading card details", cardDataLoading.AccessibilityText);
            // The card details stay visible while card data loads, and the authorised digits are
            // already bound, so the spinner appears alongside the filled card rather than
            // replacing it.
            Assert.Equal(ViewStates.Visible, host.Find<View>(Resource.Id.card_details_component).Visibility);
            Assert.Equal("4111", host.Find<TextView>(Resource.Id.digit_group_one).Text);
        }

        [Fact]
        public void HeaderShowsEachStateOfTheAvailableAmount()
        {
            var header = TestHost.Start().Show<VirtualCardHeaderComponent>(Xml(nameof(VirtualCardHeaderComponent)));
            // Child uses the null-forgiving operator, so a missing id shows up as a null reference
            // when the view is read.
            T Child<T>(int id) where T : View => header.FindViewById<T>(id)!;
            var amount = Child<MdsLabel>(Resource.Id.available_amount);
            var spinner = Child<ProgressBar>(Resource.Id.available_progress_bar);
            var error = Child<MdsLabel>(Resource.Id.header_error);
            var fetches = 0;

            // NotLoaded runs the fetch and fills the static texts. The amount is not checked
            // because this state carries none.
            header.SetProps(NotLoaded(() => fetches++));

            Assert.Equal(1, fetches);
            Assert.Equal(("Available", "Spend limit", "500.00"),
                (Child<MdsLabel>(Resource.Id.available_amount_label).Text, Child<MdsLabel>(Resource.Id.spend_limit_label).Text, Child<MdsLabel>(Resource.Id.spend_limit_amount).Text));
            Assert.Equal("Valid 1-31 May", Child<MdsTitledLabel>(Resource.Id.date_range).ContentDescription);
            Assert.Equal("Spend limit 500.00", Child<View>(Resource.Id.spend_limit_accessibility_overlay).ContentDescription);

            // Loading shows only the spinner; both the amount and the error are gone.
            header.SetProps(HeaderLoading());
            Assert.Equal((ViewStates.Visible, ViewStates.Gone, ViewStates.Gone), (spinner.Visibility, amount.Visibility, error.Visibility));

            // Error keeps the given amount visible in the alert colour and shows the message with
            // its icon.
            header.SetProps(HeaderError("80.00", "Could not refresh the amount"));
            Assert.Equal((ViewStates.Gone, ViewStates.Visible, ViewStates.Visible), (spinner.Visibility, amount.Visibility, error.Visibility));
            Assert.Equal(("80.00", "Could not refresh the amount", MdsLabelColor.TextAlert), (amount.Text, error.Text, amount.Color));
            Assert.Equal(ViewStates.Visible, Child<ImageView>(Resource.Id.header_error_icon).Visibility);

            // Loaded resets the colour to primary and hides the error and its icon again, so a
            // header recovering from Error needs no reset state in between.
            header.SetProps(HeaderLoaded("120.00"));
            Assert.Equal((ViewStates.Gone, ViewStates.Visible, ViewStates.Gone), (spinner.Visibility, amount.Visibility, error.Visibility));
            Assert.Equal(("120.00", MdsLabelColor.TextPrimary), (amount.Text, amount.Color));
            Assert.Equal(ViewStates.Gone, Child<ImageView>(Resource.Id.header_error_icon).Visibility);
            // The count is still one: only NotLoaded runs the fetch, and the later states do not.
            Assert.Equal(1, fetches);
        }

        [Fact]
        public void CardDetailsRevealTheCardFlipToTheBackWithTheDotsFollowingAndCopy()
        {
            var card = TestHost.Start().Show<CardDetailsComponent>(Xml(nameof(CardDetailsComponent)));
            var button = card.FindViewById<MdsButton>(Resource.Id.context_button)!;
            var flip = card.FindViewById<FlipViewControl>(Resource.Id.flip_view)!;
            var dots = card.FindViewById<PagerControl>(Resource.Id.pager)!;
            var blur = card.FindViewById<FrameLayout>(Resource.Id.blurred_card)!;
            int retrieved = 0, copied = 0;

            // Unauthorised props cover the card with the blur and make the flip view and the dots
            // invisible, not gone. The context button then runs the retrieve action.
            card.SetProps(Unauthorized(() => retrieved++));
            Assert.Equal((ViewStates.Visible, ViewStates.Invisible, ViewStates.Invisible), (blur.Visibility, flip.Visibility, dots.Visibility));
            Assert.Equal("Show card details", button.Text);
            button.PerformClick();
            Assert.Equal(1, retrieved);

            // Authorised props rebind the button to the copy action and start the blur's fade.
            card.SetProps(Authorized(() => copied++));
            Looper.MainLooper.Idle(350); // past the 300 ms fade

            Assert.Equal((ViewStates.Gone, ViewStates.Visible, ViewStates.Visible), (blur.Visibility, flip.Visibility, dots.Visibility));
            Assert.Equal(1f, dots.Alpha);
            Assert.Equal("Copy card number", button.Text);
            string Text(View page, int id) => page.FindViewById<TextView>(id)!.Text!;
            // Page one of the flip view holds the four digit groups, the holder and the expiry;
            // page two holds the verification code.
            Assert.Equal(new[] { "4111", "2222", "3333", "4444", "Card holder", "A. Smith", "Expires", "05/27" },
                new[] { Resource.Id.digit_group_one, Resource.Id.digit_group_two, Resource.Id.digit_group_three, Resource.Id.digit_group_four,
                    Resource.Id.card_holder_name_label, Resource.Id.card_holder_name, Resource.Id.expiry_date_label, Resource.Id.expiry_date }.Select(id => Text(flip.Page1, id)));
            Assert.Equal(("CVC", "123"), (Text(flip.Page2, Resource.Id.verification_code_label), Text(flip.Page2, Resource.Id.verification_code)));
            // The dots have one child per flip page, here two, and the first dot is selected on
            // arrival.
            Assert.Equal(("Page 1 of 2", 2), (dots.ContentDescription, dots.ChildCount));
            Assert.True(dots.GetChildAt(0)!.Selected);

            // A fake drag of minus 200 pixels moves toward the second page, and the drag ends
            // before the pager has settled.
            flip.BeginFakeDrag();
            flip.FakeDragBy(-200);
            flip.EndFakeDrag();
            Assert.True(dots.GetChildAt(0)!.Selected); // the dots wait for the swipe to settle
            Looper.MainLooper.Idle(250);

            // After idling, the flip view has settled on index one and the selection has moved to
            // the second dot.
            Assert.Equal(1, flip.CurrentItem);
            Assert.Equal(new[] { false, true }, new[] { dots.GetChildAt(0)!.Selected, dots.GetChildAt(1)!.Selected });

            // The same button now runs only the copy action: copied rises to one while retrieved
            // stays at one from the earlier click.
            button.PerformClick();
            Assert.Equal((1, 1), (retrieved, copied));
        }
    }
}
