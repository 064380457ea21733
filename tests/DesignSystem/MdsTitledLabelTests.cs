/*
 * Checks the titled label, a vertical layout with a title label above a value label, read out as
 * one phrase joining both texts with ", ". SetText updates both halves and the description
 * together, and refusing an empty half leaves everything as it was.
 */
using System;
using Android.Views;
using Android.Widget;
using Expenses.Tests.Hosting;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.MobileDesignSystem.Android.TitledLabel;
using Xunit;

namespace Expenses.Tests.DesignSystem
{
    public class MdsTitledLabelTests
    {
        private const string Layout = @"
<mds.TitledLabel xmlns:android='http://schemas.android.com/apk/res/android'
                 android:layout_width='match_parent' android:layout_height='wrap_content' />";

        [Fact]
        public void ShowsTitleOverValueAndReadsThemAsOnePhrase()
        {
            var label = TestHost.Start().Show<MdsTitledLabel>(Layout);
            // Before any SetText the description is only the separator, so both halves start
            // empty.
            Assert.Equal(", ", label.ContentDescription);

            label.SetText("Due date", "1 May 2024");

            var title = label.FindViewById<MdsLabel>(Resource.Id.titled_title)!;
            var value = label.FindViewById<MdsLabel>(Resource.Id.titled_value)!;
            Assert.Equal("Due date", title.Text);
            Assert.Equal("1 May 2024", value.Text);
            // The title is the first child, which puts it above the value in the vertical
            // orientation.
            Assert.Same(title, label.GetChildAt(0));
            Assert.Equal(Orientation.Vertical, label.Orientation);
            Assert.Equal("Due date, 1 May 2024", label.ContentDescription);
            Assert.Equal(ImportantForAccessibility.Yes, label.ImportantForAccessibility);
        }

        [Theory]
        [InlineData("", "1 May")]
        [InlineData("Due date", null)]
        public void RefusesAnEmptyHalfAndKeepsWhatItShowed(string title, string? value)
        {
            var label = TestHost.Start().Show<MdsTitledLabel>(Layout);
            label.SetText("Amount", "10.00");

            Assert.ThrowsAny<ArgumentException>(() => label.SetText(title, value!));

            Assert.Equal("Amount, 10.00", label.ContentDescription);
            Assert.Equal("10.00", label.FindViewById<MdsLabel>(Resource.Id.titled_value)!.Text);
        }
    }
}
