/*
 * Checks the design system button. Each kind set through the layout's kind attribute gets its text
 * colour and background. Focus widens the border, and clearing focus restores the kind's styled
 * width. A button with no kind, or an undefined kind, cannot be created. Layout wraps the given
 * attributes in a button element whose text is "Pay".
 */
using System.Runtime.CompilerServices;
using Android.Graphics.Drawables;
using Android.Views;
using Expenses.Tests.Hosting;
using Prirotra.MobileDesignSystem.Android;
using Xunit;

namespace Expenses.Tests.DesignSystem
{
    public class MdsButtonTests
    {
        private static string Layout(string attributes) => $@"
<mds.Button xmlns:android='http://schemas.android.com/apk/res/android'
            xmlns:app='http://schemas.android.com/apk/res-auto'
            android:layout_width='wrap_content' android:layout_height='wrap_content' android:text='Pay' {attributes} />";

        [Theory]
        [InlineData("primary", Resource.Color.mds_white, Resource.Color.mds_active)]
        [InlineData("secondary", Resource.Color.mds_active, Resource.Color.mds_white)]
        [InlineData("flat", Resource.Color.mds_active, 0)]
        [InlineData("image", Resource.Color.mds_active, 0)]
        [InlineData("primaryImage", Resource.Color.mds_white, Resource.Color.mds_active)]
        public void EachKindTakesItsStyleAndClicksCallBack(string kind, int textColor, int background)
        {
            var host = TestHost.Start();
            var button = host.Show<MdsButton>(Layout($"app:kind='{kind}'"));
            var clicks = 0;
            button.Click += (_, _) => clicks++;

            button.PerformClick();

            Assert.Equal(1, clicks);
            Assert.Equal("Pay", button.Text);
            Assert.Equal(host.GetColor(textColor).ToArgb(), button.CurrentTextColor);
            // A zero background marks the flat and image kinds, which must have no background at
            // all. Every other kind must have a plain colour drawable of the expected colour.
            if (background == 0)
                Assert.Null(button.Background);
            else
                Assert.Equal(host.GetColor(background), ((ColorDrawable)button.Background!).Color);
        }

        [Fact]
        public void BorderThickensWhileFocusedAndReturnsToTheStyledWidth()
        {
            var host = TestHost.Start();
            // The stroke width is set to 2 by hand, yet after focus it returns to the styled width
            // of a fresh secondary button, not to 2.
            var button = new MdsButton(host, MdsButtonKind.Secondary) { StrokeWidth = 2 };
            host.SetContentView(button);
            var styled = new MdsButton(host, MdsButtonKind.Secondary).StrokeWidth;

            Assert.True(button.RequestFocus());
            Assert.Equal(host.Resources!.GetDimensionPixelSize(Resource.Dimension._mds_button_focus_border_width), button.StrokeWidth);

            button.ClearFocus();
            Assert.Equal(styled, button.StrokeWidth);
        }

        [Fact]
        public void WithoutAKindItCannotBeBuilt()
        {
            var host = TestHost.Start();

            // An empty attribute string leaves out the kind, so inflation fails with an
            // InflateException whose inner exception is the unmatched switch expression.
            var e = Assert.ThrowsAny<InflateException>(() => host.Show<MdsButton>(Layout(string.Empty)));
            Assert.IsType<SwitchExpressionException>(e.InnerException);
            Assert.ThrowsAny<SwitchExpressionException>(() => new MdsButton(host, (MdsButtonKind)9));
        }
    }
}
