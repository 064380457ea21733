/*
 * Checks three small controls: the tag's text and background colour from markup and from code with
 * orange as the default, the card's fixed look and its elevation, and how the divider measures.
 * Markup for each is written inline with one shared namespace string.
 */
using System;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.Widget;
using Expenses.Tests.Hosting;
using Prirotra.MobileDesignSystem.Android;
using Xunit;

namespace Expenses.Tests.DesignSystem
{
    public class MdsTagCardDividerTests
    {
        /// <summary>
        /// Both namespace declarations in one string, spliced into every element's markup.
        /// </summary>
        private const string Namespaces = "xmlns:android='http://schemas.android.com/apk/res/android' xmlns:app='http://schemas.android.com/apk/res-auto'";

        [Fact]
        public void TagColoursItsTextAndBackgroundFromXmlAndFromCode()
        {
            var host = TestHost.Start();
            var tag = host.Show<MdsTag>($"<mds.Tag {Namespaces} android:layout_width='wrap_content' android:layout_height='wrap_content' android:text='Paid' app:tagColor='green' />");

            Assert.Equal("Paid", tag.Text);
            Assert.Equal(MdsTagColor.Green, tag.Color);
            Assert.Equal(host.GetColor(Resource.Color._mds_tag_text_green).ToArgb(), tag.CurrentTextColor);
            // The background's source resource shows the colour drives the drawable as well as the
            // text colour.
            Assert.Equal(Resource.Drawable._mds_tag_background_green, tag.Background!.SourceResourceId);

            tag.Color = MdsTagColor.Red;

            Assert.Equal(host.GetColor(Resource.Color._mds_tag_text_red).ToArgb(), tag.CurrentTextColor);
            Assert.Equal(Resource.Drawable._mds_tag_background_red, tag.Background!.SourceResourceId);
            // The undefined colour 7 is refused, and the red set before it is kept.
            Assert.ThrowsAny<ArgumentException>(() => tag.Color = (MdsTagColor)7);
            Assert.Equal(MdsTagColor.Red, tag.Color);
        }

        [Fact]
        public void TagWithoutAColourIsOrange()
        {
            var host = TestHost.Start();
            // Without tagColor the tag falls back to orange text.
            var tag = host.Show<MdsTag>($"<mds.Tag {Namespaces} android:layout_width='wrap_content' android:layout_height='wrap_content' />");

            Assert.Equal(MdsTagColor.Orange, tag.Color);
            Assert.Equal(host.GetColor(Resource.Color._mds_tag_text_orange).ToArgb(), tag.CurrentTextColor);
        }

        [Fact]
        public void CardIsWhiteRoundedPaddedAndKeepsItsLightShadow()
        {
            var host = TestHost.Start();
            var card = host.Show<MdsCard>($"<mds.Card {Namespaces} android:layout_width='match_parent' android:layout_height='wrap_content'><TextView android:text='Inside' android:layout_width='wrap_content' android:layout_height='wrap_content' /></mds.Card>");
            var res = host.Resources!;

            Assert.Equal("Inside", ((TextView)card.GetChildAt(0)!).Text);
            // White background, large radius, regular top padding (the dimension truncated to
            // whole pixels), a ripple foreground, and children left unclipped.
            Assert.Equal(host.GetColor(Resource.Color.mds_white).ToArgb(), card.CardBackgroundColor!.DefaultColor);
            Assert.Equal(res.GetDimensionPixelSize(Resource.Dimension.mds_radius_large), card.Radius);
            Assert.Equal((int)res.GetDimension(Resource.Dimension.mds_size_regular), card.ContentPaddingTop);
            Assert.Equal(Resource.Drawable._mds_card_foreground_ripple, card.Foreground!.SourceResourceId);
            Assert.False(card.ClipChildren);

            // Asking for an elevation of 40 must leave the card at the light shadow dimension.
            card.CardElevation = 40f;

            Assert.Equal(res.GetDimension(Resource.Dimension.mds_shadow_light), card.CardElevation);
        }

        [Fact]
        public void DividerTakesTheOfferedWidthAndItsStyledHeight()
        {
            var host = TestHost.Start();
            var root = host.Show<FrameLayout>($@"<FrameLayout {Namespaces} android:layout_width='match_parent' android:layout_height='match_parent'>
    <mds.Divider android:layout_width='match_parent' android:layout_height='wrap_content' />
</FrameLayout>");
            var divider = (MdsDivider)root.GetChildAt(0)!;

            // Measured exactly 300 wide and at most 500 high, the divider takes the full width and
            // a height of 1 dp rounded half up with at least one pixel; at a density of 0.75 that
            // is 0.75 + 0.5, truncated to 1.
            divider.Measure(View.MeasureSpec.MakeMeasureSpec(300, MeasureSpecMode.Exactly), View.MeasureSpec.MakeMeasureSpec(500, MeasureSpecMode.AtMost));

            Assert.Equal(300, divider.MeasuredWidth);
            var oneDp = TypedValue.ApplyDimension(ComplexUnitType.Dip, 1, host.Resources!.DisplayMetrics);
            Assert.Equal(Math.Max(1, (int)(oneDp + 0.5f)), divider.MeasuredHeight);
            Assert.Equal(host.GetColor(Resource.Color.mds_divider), ((ColorDrawable)divider.Background!).Color);
        }
    }
}
