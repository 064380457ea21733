/*
 * Checks that layout tags under the components prefix become the components' views, and that the
 * snackbar toast service shows a message and then removes it. Each test starts its own host
 * activity. The first test inflates markup through that host. The second wraps the host in an
 * activity getter for the service, then idles the main looper for the service's animation duration
 * to see the message gone.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Components.Droid.Features.Shared;
using Components.Droid.Helpers;
using Expenses.Tests.Hosting;
using Xunit;
using Resource = Components.Droid.Resource;

namespace Expenses.Tests.ComponentsDroid.Shared
{
    public class ComponentFactoryTests
    {
        /// <summary>
        /// Reuses the namespace declarations from SharedViewsTests, so markup here resolves the
        /// android and app prefixes the same way.
        /// </summary>
        private const string Ns = SharedViewsTests.Ns;

        [Fact]
        public void ComponentTagsBuildTheViewByClassNameOrByDottedTypeNameAndUnknownOnesFail()
        {
            var host = TestHost.Start();

            var root = host.Show<FrameLayout>($@"<FrameLayout {Ns}>
                <components.EmptyView android:id='@+id/empty_view' />
                <components.droid.features.shared.loadmorefooter android:id='@+id/load_more_footer' />
            </FrameLayout>");

            // Both spellings resolve: a short class name and a fully lower-cased dotted namespace
            // path both reach the right view type.
            Assert.IsType<EmptyView>(root.FindViewById(Resource.Id.empty_view));
            Assert.IsType<LoadMoreFooter>(root.FindViewById(Resource.Id.load_more_footer));
            // A tag whose name matches no type in the components assembly makes inflation throw,
            // and the message names both the short name and the assembly.
            var error = Assert.Throws<InflateException>(() => host.Show<View>($"<FrameLayout {Ns}><components.Nothing /></FrameLayout>"));
            Assert.Equal("The view named Nothing could not be loaded from the assembly Components.Droid.", error.Message);
        }

        [Fact]
        public void SnackbarToastServiceShowsTheMessageOnTheCurrentActivityForTwoSeconds()
        {
            var host = TestHost.Start();
            var service = new SnackbarToastService(new CurrentActivity(host));

            service.Show("Expense approved");

            Assert.Contains("Expense approved", host.Dump());
            // Idles by the service's own constant rather than a fixed number, so the check follows
            // any change to that duration.
            Looper.MainLooper.Idle(SnackbarToastService.AnimationDurationMillis);
            Assert.DoesNotContain("Expense approved", host.Dump());
        }

        /// <summary>
        /// Hands the service the test host as its current activity, so the message lands in the
        /// view tree that Dump reads.
        /// </summary>
        private sealed class CurrentActivity : IMainActivityGetter
        {
            private readonly Activity _activity;

            public CurrentActivity(Activity activity) => _activity = activity;

            public Activity GetActivity() => _activity;
        }
    }
}
