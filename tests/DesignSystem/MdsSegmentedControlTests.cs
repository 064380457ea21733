/*
 * Checks the segmented control, which takes a list of value and text pairs once and shows each as
 * a segment view with ids segment0, segment1 and segment2 for three items. Taps select a segment
 * and raise ItemSelected with its value, while selection from code moves the indicator without
 * raising it. The tests also check what Items refuses, and that each segment has a separate text
 * layer without an id whose colour follows selection and the enabled state.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using Android.OS;
using Android.Widget;
using Expenses.Tests.Hosting;
using Prirotra.MobileDesignSystem.Android;
using Xunit;

namespace Expenses.Tests.DesignSystem
{
    public class MdsSegmentedControlTests
    {
        private const string Layout = @"
<mds.SegmentedControl xmlns:android='http://schemas.android.com/apk/res/android'
                      android:layout_width='match_parent' android:layout_height='wrap_content' />";

        /// <summary>
        /// Values are plain objects and the text is what each segment shows; items keep their
        /// order, so "Week" is segment1.
        /// </summary>
        private static readonly ImmutableArray<(object Value, string Text)> Periods =
            ImmutableArray.Create<(object, string)>(("d", "Day"), ("w", "Week"), ("m", "Month"));

        [Fact]
        public void ShowsItsItemsAndReportsTheSegmentTapped()
        {
            var host = TestHost.Start();
            var control = host.Show<MdsSegmentedControl>(Layout);
            control.Items = Periods;
            var selected = new List<object>();
            control.ItemSelected += selected.Add;
            var week = host.Find<TextView>(Resource.Id.segment1);

            Assert.Equal("Day", host.Find<TextView>(Resource.Id.segment0).Text);
            Assert.Equal("Month", host.Find<TextView>(Resource.Id.segment2).Text);

            // Week is tapped twice with an idle in between; the second tap on the already selected
            // segment raises nothing, so one "w" is recorded.
            week.PerformClick();
            Looper.MainLooper.Idle(1000);
            week.PerformClick();

            Assert.Equal(new object[] { "w" }, selected);
            Assert.Equal("w", control.SelectedItem);
            Assert.True(week.Selected);
            Assert.False(host.Find<TextView>(Resource.Id.segment0).Selected);
            // The selected segment's text layer is white and an unselected one charcoal.
            Assert.Equal(host.GetColor(Resource.Color.mds_white).ToArgb(), TextLayerOf(control, "Week").CurrentTextColor);
            Assert.Equal(host.GetColor(Resource.Color.mds_charcoal).ToArgb(), TextLayerOf(control, "Day").CurrentTextColor);
        }

        [Fact]
        public void SelectionFromCodeMovesTheIndicatorWithoutRaisingTheEvent()
        {
            var host = TestHost.Start();
            var control = host.Show<MdsSegmentedControl>(Layout);
            control.Items = Periods;
            var raised = 0;
            control.ItemSelected += _ => raised++;
            var indicator = host.Find<Android.Views.View>(Resource.Id.selectionIndicator);
            // Laying the indicator out 120 pixels wide makes its offset checkable: it matches
            // index times width, so "m" at index 2 gives 240 and "w" at index 1 gives 120.
            indicator.Layout(0, 0, 120, 40);

            control.SetSelectedItem("m", animated: false);
            Assert.Equal(240f, indicator.TranslationX);

            // An animated move reaches its target after the looper has idled.
            control.SetSelectedItem("w", animated: true);
            Looper.MainLooper.Idle(1000);
            Assert.Equal(120f, indicator.TranslationX);

            // A null value clears the selection, leaving no segment selected; across all three
            // changes from code the event count stays zero.
            control.SetSelectedItem(null!, animated: false);
            Assert.Null(control.SelectedItem);
            Assert.False(host.Find<TextView>(Resource.Id.segment1).Selected);
            Assert.Equal(0, raised);

            // A disabled control shows its text gray.
            control.Enabled = false;
            Assert.Equal(host.GetColor(Resource.Color.mds_gray).ToArgb(), TextLayerOf(control, "Day").CurrentTextColor);
        }

        [Fact]
        public void RefusesBadItemsASecondSetAndUnknownValues()
        {
            var control = TestHost.Start().Show<MdsSegmentedControl>(Layout);

            // Reading Items before it is set throws; a single item, an empty text, a null value or
            // a default array are refused, a second set is refused, and an unknown value cannot be
            // selected.
            Assert.Throws<InvalidOperationException>(() => control.Items);
            Assert.Throws<ArgumentException>(() => control.Items = ImmutableArray.Create<(object, string)>(("a", "A")));
            Assert.Throws<ArgumentException>(() => control.Items = ImmutableArray.Create<(object, string)>(("a", "A"), ("b", "")));
            Assert.Throws<ArgumentException>(() => control.Items = ImmutableArray.Create<(object, string)>(("a", "A"), (null!, "B")));
            Assert.Throws<ArgumentException>(() => control.Items = default);

            control.Items = Periods;
            Assert.Throws<InvalidOperationException>(() => control.Items = Periods);
            Assert.Throws<ArgumentException>(() => control.SetSelectedItem("y", animated: false));
        }

        /// <summary>The visible text of a segment: the layer without an id that shows the segment's text.</summary>
        private static TextView TextLayerOf(MdsSegmentedControl control, string text)
        {
            // Only direct children are searched; the NoId check skips segment views that have ids
            // even when they show the same text.
            for (var i = 0; i < control.ChildCount; i++)
                if (control.GetChildAt(i) is TextView { Id: Android.Views.View.NoId } layer && layer.Text == text)
                    return layer;
            throw new InvalidOperationException("No text layer shows " + text);
        }
    }
}
