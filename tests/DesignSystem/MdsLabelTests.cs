/*
 * Checks the label control's font, colour and content settings, first as read from app attributes
 * in layout markup and then as changed from code, and that undefined enum values are refused
 * without changing what the label already shows. Expected text sizes go through the same sp
 * conversion and rounding as pixel sizes, so the size checks hold at any display density.
 */
using System;
using Android.Text;
using Android.Util;
using Expenses.Tests.Hosting;
using Prirotra.MobileDesignSystem.Android;
using Xunit;

namespace Expenses.Tests.DesignSystem
{
    public class MdsLabelTests
    {
        private static string Layout(string attributes) => $@"
<mds.Label xmlns:android='http://schemas.android.com/apk/res/android'
           xmlns:app='http://schemas.android.com/apk/res-auto'
           android:layout_width='wrap_content' android:layout_height='wrap_content' {attributes} />";

        /// <summary>
        /// Converts sp to pixels, rounding half up by adding 0.5 before truncating, and returns a
        /// float to compare with TextSize; at a scale of 2, 28 sp gives 56.
        /// </summary>
        private static float Sp(TestHost host, float sp) =>
            (int)(TypedValue.ApplyDimension(ComplexUnitType.Sp, sp, host.Resources!.DisplayMetrics) + 0.5f);

        [Fact]
        public void ShowsFontColourAndContentFromXmlThenFromCode()
        {
            var host = TestHost.Start();
            var label = host.Show<MdsLabel>(Layout(
                "android:text='Total' app:mds_label_font='header1' app:mds_label_color='error' app:mds_label_content='singleline'"));

            Assert.Equal("Total", label.Text);
            // The header1 font is expected as 28 sp and bold; the error colour and single-line
            // content come from the same markup.
            Assert.Equal(Sp(host, 28), label.TextSize);
            Assert.True(label.Typeface!.IsBold);
            Assert.Equal(MdsLabelColor.Error, label.Color);
            Assert.Equal(host.GetColor(Resource.Color.mds_error).ToArgb(), label.CurrentTextColor);
            Assert.Equal(TextUtils.TruncateAt.End, label.Ellipsize);
            Assert.Equal(1, label.MaxLines);

            // Colour and content are then changed from code; Multiline lifts the line limit to
            // int.MaxValue.
            label.Color = MdsLabelColor.White;
            label.Content = MdsLabelContent.Multiline;

            Assert.Equal(host.GetColor(Resource.Color.mds_white).ToArgb(), label.CurrentTextColor);
            Assert.Equal(int.MaxValue, label.MaxLines);
            Assert.Equal(TextUtils.TruncateAt.End, label.Ellipsize); // Multiline leaves the ellipsis as it was.
        }

        [Fact]
        public void BuiltFromCodeTheFontPicksTheStyle()
        {
            var host = TestHost.Start();

            // A label built from code with only a font gets that font's style: Caption is 12 sp,
            // not bold, and charcoal by default; a null Typeface is treated as not bold.
            var caption = new MdsLabel(host, MdsLabelFont.Caption);

            Assert.Equal(Sp(host, 12), caption.TextSize);
            Assert.False(caption.Typeface?.IsBold ?? false);
            Assert.Equal(host.GetColor(Resource.Color.mds_charcoal).ToArgb(), caption.CurrentTextColor);
        }

        [Fact]
        public void RefusesUndefinedFontColourAndContent()
        {
            var host = TestHost.Start();
            var label = host.Show<MdsLabel>(Layout("app:mds_label_color='gray'"));

            // An undefined font fails at construction with any exception type; the Color and
            // Content setters throw an ArgumentException or a subclass, and the gray colour set in
            // markup must survive the refused setter.
            Assert.ThrowsAny<Exception>(() => new MdsLabel(host, (MdsLabelFont)42));
            Assert.ThrowsAny<ArgumentException>(() => label.Color = (MdsLabelColor)42);
            Assert.ThrowsAny<ArgumentException>(() => label.Content = (MdsLabelContent)42);
            Assert.Equal(MdsLabelColor.Gray, label.Color);
            Assert.Equal(host.GetColor(Resource.Color.mds_gray).ToArgb(), label.CurrentTextColor);
        }
    }
}
