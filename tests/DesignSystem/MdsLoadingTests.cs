/*
 * Checks the loading indicator's three dots: how a style from markup or from code colours them and
 * the background, that stopping hides them, how an animation length of zero is treated, that a
 * view hidden at build time does not start, and the delayed screen-reader announcement. Time is
 * moved forward with Looper.MainLooper.Idle, and dot alphas and sent accessibility events are read
 * afterwards.
 */
using System.Linq;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Views.Accessibility;
using Expenses.Tests.Hosting;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.MobileDesignSystem.Android.Loading;
using Xunit;

namespace Expenses.Tests.DesignSystem
{
    public class MdsLoadingTests
    {
        private static string Layout(string attributes) => $@"
<mds.Loading xmlns:android='http://schemas.android.com/apk/res/android'
             xmlns:app='http://schemas.android.com/apk/res-auto'
             android:layout_width='match_parent' android:layout_height='match_parent' {attributes} />";

        /// <summary>
        /// Looks up the three dots by their layout ids in left, centre, right order, so two
        /// indicators can be compared dot by dot.
        /// </summary>
        private static View[] Dots(MdsLoading loading) =>
            new[] { Resource.Id.left_circle, Resource.Id.center_circle, Resource.Id.right_circle }
                .Select(id => loading.FindViewById<View>(id)!)
                .ToArray();

        [Fact]
        public void StyleFromXmlColoursTheDotsAndStoppingHidesThem()
        {
            var host = TestHost.Start();
            // Full-screen style with a 900 animation length; a view shown visible is expected to
            // be loading at once.
            var loading = host.Show<MdsLoading>(Layout("app:loadingStyle='fullScreen' app:animationLength='900'"));

            Assert.Equal(MdsLoadingStyle.FULL_SCREEN, loading.Style);
            Assert.True(loading.Loading);
            // Every dot's tint must equal the full-screen colour, and the background is expected
            // to be a plain ColorDrawable.
            Assert.All(Dots(loading), dot => Assert.Equal(host.Resources!.GetColor(Resource.Color._mds_loading_full_screen_color, null).ToArgb(), dot.BackgroundTintList!.DefaultColor));
            Assert.Equal(host.Resources!.GetColor(Resource.Color._mds_loading_full_screen_background_color, null), ((ColorDrawable)loading.Background!).Color);

            // Changing the style from code must recolour the dots and the background together.
            loading.Style = MdsLoadingStyle.INLINE;

            // Inline dots take the theme's mds_color.
            Assert.All(Dots(loading), dot => Assert.Equal(host.Resources!.GetColor(Resource.Color.mds_active, null).ToArgb(), dot.BackgroundTintList!.DefaultColor));
            Assert.Equal(host.Resources!.GetColor(Resource.Color._mds_loading_inline_bg_color, null), ((ColorDrawable)loading.Background!).Color);

            // Stopping sets every dot's alpha to zero.
            loading.Loading = false;

            Assert.All(Dots(loading), dot => Assert.Equal(0f, dot.Alpha));
        }

        [Fact]
        public void AZeroLengthFromXmlKeepsTheDefaultFade()
        {
            var host = TestHost.Start();
            // Two indicators sit in one vertical LinearLayout, one with length zero and one
            // without the attribute, so both start together and can be compared after the same
            // idle time.
            var both = host.Show<ViewGroup>($@"
<LinearLayout xmlns:android='http://schemas.android.com/apk/res/android' android:orientation='vertical'
              android:layout_width='match_parent' android:layout_height='match_parent'>
  {Layout("app:animationLength='0'")}
  {Layout("")}
</LinearLayout>");
            var zero = (MdsLoading)both.GetChildAt(0)!;
            var absent = (MdsLoading)both.GetChildAt(1)!;

            Looper.MainLooper.Idle(1000);

            // Equal alphas after the same idle show a length of zero is treated like an absent
            // one, keeping the default fade.
            Assert.Equal(Dots(absent).Select(dot => dot.Alpha), Dots(zero).Select(dot => dot.Alpha));
        }

        [Fact]
        public void HiddenWhenBuiltItDoesNotAnimate()
        {
            // Hidden at build time, the indicator keeps the INLINE style default and reports
            // Loading as false.
            var loading = TestHost.Start().Show<MdsLoading>(Layout("android:visibility='gone'"));

            Assert.Equal(MdsLoadingStyle.INLINE, loading.Style);
            Assert.False(loading.Loading);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void AnnouncesItsTextASecondAfterBecomingVisibleUnlessDisposedByThen(bool disposed)
        {
            var host = TestHost.Start();
            var accessibility = (AccessibilityManager)host.GetSystemService(Context.AccessibilityService)!;
            // Accessibility is switched on so announcements are recorded in SentEvents.
            accessibility.IsEnabled = true;
            var loading = host.Show<MdsLoading>(Layout("android:visibility='gone'"));
            loading.AccessibilityText = "Loading expenses";
            // Collects the text of announcement events only, ignoring any other event types sent.
            string[] Announced() => accessibility.SentEvents
                .Where(e => e.EventType == EventTypes.Announcement)
                .SelectMany(e => e.Text)
                .ToArray();

            loading.Visibility = ViewStates.Visible;
            // After 999 the announcement must not have fired; the final step of 1 reaches the
            // one-second mark, and disposing in between must cancel it.
            Looper.MainLooper.Idle(999);
            Assert.Empty(Announced());
            if (disposed)
                loading.Dispose();
            Looper.MainLooper.Idle(1);

            Assert.Equal(disposed ? new string[0] : new[] { "Loading expenses" }, Announced());
        }
    }
}
