/*
 * Checks the life of a bottom sheet drawer built on MdsDrawer. Showing it twice adds one fragment,
 * and a title set after showing still reaches the title label. The content view sits in the
 * drawer's root layout, with the sheet expanded and sized to the screen. Dismissing twice runs the
 * close action once and releases the views. FilterDrawer is a small subclass that keeps the
 * content view it inflates so the test can inspect it.
 */
using Android.OS;
using Android.Views;
using Expenses.Tests.Hosting;
using Google.Android.Material.BottomSheet;
using Prirotra.MobileDesignSystem.Android;
using Xunit;

namespace Expenses.Tests.DesignSystem
{
    public class MdsDrawerTests
    {
        /// <summary>A drawer as an app writes one: a title and a content layout using the design system's tags.</summary>
        private sealed class FilterDrawer : MdsDrawer
        {
            private const string ContentLayout = @"
<mds.Label xmlns:android='http://schemas.android.com/apk/res/android'
           xmlns:app='http://schemas.android.com/apk/res-auto'
           android:layout_width='match_parent' android:layout_height='wrap_content'
           app:mds_label_content='multiline' android:text='Pick what to show' />";

            public FilterDrawer(string title)
            {
                Title = title;
            }

            /// <summary>
            /// Set only when the drawer creates its content view, so it stays null until the drawer
            /// is shown.
            /// </summary>
            public View? Content { get; private set; }

            public void Retitle(string title) => Title = title;

            /// <summary>
            /// Storing the inflated view in Content is what lets the test check its parent, id and
            /// text.
            /// </summary>
            protected override View OnCreateContentView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) =>
                Content = inflater.InflateXml(ContentLayout, container, false);
        }

        [Fact]
        public void ShowsTitleAndContentExpandedAndDismissRunsCloseActionOnce()
        {
            var host = TestHost.Start();
            var drawer = new FilterDrawer("Filter");
            var closed = 0;
            drawer.CloseAction = () => closed++;

            // Showing twice under the same tag must still leave a single fragment, as checked
            // below.
            drawer.Show(host.SupportFragmentManager, "filter");
            drawer.Show(host.SupportFragmentManager, "filter");
            drawer.Retitle("Filter expenses");

            var dialog = Assert.IsType<BottomSheetDialog>(drawer.Dialog);
            Assert.True(dialog.IsShowing);
            Assert.Single(host.SupportFragmentManager.Fragments);
            var title = dialog.FindViewById<MdsLabel>(Resource.Id.DrawerTitle)!;
            Assert.Equal("Filter expenses", title.Text);
            var content = Assert.IsType<MdsLabel>(drawer.Content);
            Assert.Equal("Pick what to show", content.Text);
            Assert.Same(dialog.FindViewById(Resource.Id.DrawerRootLayout), content.Parent);
            // The content ends up with an id even though its layout declares none.
            Assert.NotEqual(View.NoId, content.Id);
            Assert.Equal(BottomSheetBehavior.StateExpanded, dialog.Behavior.State);
            // 360dp wide screen at density 2 is narrower than the 480dp maximum.
            Assert.Equal(720, dialog.Window!.LayoutWidth);
            Assert.Equal(ViewGroup.LayoutParams.MatchParent, dialog.Window.LayoutHeight);

            // A second Dismiss must not run the close action again, so closed stays at one.
            drawer.Dismiss();
            drawer.Dismiss();

            Assert.False(dialog.IsShowing);
            Assert.Equal(1, closed);
            Assert.Null(drawer.FragmentManager);
            Assert.Empty(host.SupportFragmentManager.Fragments);
            // The title label's handle is zero after dismissal, so its native view has been
            // released.
            Assert.Equal(System.IntPtr.Zero, title.Handle);
        }
    }
}
