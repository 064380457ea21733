/*
 * A ViewGroup that shows two or three equal-width segments with a selection indicator view that
 * slides between them. Each segment has two TextViews: a clickable button layer whose text is
 * transparent, and an overlaid text layer that draws the label and is hidden from accessibility.
 * This split lets the text color be animated on its own. Items can be assigned only once, and that
 * assignment creates the segments and their labels. A click or SetSelectedItem moves the
 * indicator, toggles the Selected states and animates text colors, and OnLayout re-applies the
 * selection without animation once sizes are known.
 */
using System;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Animation;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Object = Java.Lang.Object;
using Integer = Java.Lang.Integer;
using static Prirotra.MobileDesignSystem.Android.DisposableExtensions.DisposableExtensions;
using static Prirotra.MobileDesignSystem.Android.Resource.Styleable;
using static Android.Views.MeasureSpecMode;
using View = Android.Views.View;

namespace Prirotra.MobileDesignSystem.Android
{
    // Based on Xamarin.Google.Android.Material.TabLayout
    [SuppressMessage("ReSharper", "UnusedMember.Global")]
    public class MdsSegmentedControl : ViewGroup, View.IOnClickListener
    {
        /// <summary>
        /// This default style is passed to the base constructor by both constructors.
        /// </summary>
        private static readonly int DefStyleRes = Resource.Style._MdsSegmentedControl;

        public MdsSegmentedControl(Context context) : base(context, null, 0, DefStyleRes)
        {
            Init();
        }

        public MdsSegmentedControl(Context context, IAttributeSet attrs) : base(context, attrs, 0, DefStyleRes)
        {
            Init();
        }

        /// <summary>
        /// Null means no segment is selected; the value is only changed through SetSelectedItem.
        /// </summary>
        public object SelectedItem { get; private set; }

        /// <summary>
        /// The getter throws until items have been assigned. The setter validates, creates the
        /// segments, which is allowed only once, and then writes the labels.
        /// </summary>
        public ImmutableArray<(object Value, string Text)> Items
        {
            get
            {
                AssertThatItemsHasBeenSet();
                return _items;
            }
            set
            {
                ValidateItems(value, nameof(value));
                _items = value;
                UpdateNumberOfButtons();
                UpdateButtonLabels();
            }
        }

        /// <summary>
        /// The setter updates the segments that already exist. Segments created later copy Enabled
        /// when they are built.
        /// </summary>
        public override bool Enabled
        {
            set
            {
                base.Enabled = value;
                for (var i = 0; i < _segments.Length; i++)
                {
                    _segments[i].ButtonLayer.Enabled = value;
                    _segments[i].TextLayer.Enabled = value;
                }
            }
        }

        /// <summary>
        /// Clicking the segment that is already selected does nothing and raises no event. Tag
        /// holds the boxed Java Integer index set when the segments were built. ItemSelected fires
        /// only after the selection has been applied.
        /// </summary>
        void View.IOnClickListener.OnClick(View view)
        {
            if (view.Selected)
            {
                return;
            }

            var index = ((Integer)view.Tag).IntValue();
            var value = _items[index].Value;
            SetSelectedItem(value, true);
            ItemSelected?.Invoke(value);
        }

        public event Action<object> ItemSelected;

        /// <summary>
        /// A null value clears the selection. A value missing from Items throws ArgumentException
        /// before any state changes. Matching uses Equals, so with duplicate values the first one
        /// wins.
        /// </summary>
        public void SetSelectedItem(object value, bool animated)
        {
            int GetNewIndex()
            {
                if (value is null) return -1;

                for (var i = 0; i < _items.Length; i++)
                {
                    if (Equals(_items[i].Value, value))
                    {
                        return i;
                    }
                }

                throw new ArgumentException("Value must exist in ‘Items’", nameof(value));
            }

            int GetOldIndex()
            {
                // Returns -1 when nothing is selected or the previous value is no longer in Items.
                if (SelectedItem is null) return -1;

                for (var i = 0; i < _items.Length; i++)
                {
                    if (Equals(_items[i].Value, SelectedItem))
                    {
                        return i;
                    }
                }

                return -1;
            }

            // The current color is captured before Selected changes. Setting the state list again
            // resolves the color for the new state, and the animation then runs from the old color
            // to that new color.
            void SetSegmentSelected(int index, bool selected)
            {
                ref Segment segment = ref _segments[index];
                var currentColor = segment.TextLayer.CurrentTextColor;

                segment.ButtonLayer.Selected = selected;
                segment.TextLayer.Selected = selected;

                // The foreground color will not take effect if we don't manually call `SetTextColor`
                segment.TextLayer.SetTextColor(_buttonTextColor);
                
                if (animated)
                {
                    // Animating the TextColor like this is very cumbersome, but pretty effective.
                    // Unfortunate caveat is that it always plays the default duration,
                    // not the one we pass in to `Start` on the `_defaultDurationAnimator`
                    // Which means that if you pass in a `0` duration, you will still see the text
                    // animating in. Sadly this is something to live with.
                    var newColor = segment.TextLayer.CurrentTextColor;
                    // The handler checks the captured view, so an animation that outlives a
                    // disposed view stops updating it.
                    TextView target = segment.TextLayer;
                    var textColorAnimator = ValueAnimator.OfObject(
                        new ArgbEvaluator(),
                        (Object) currentColor,
                        (Object) newColor);

                    // The duration is taken from the inflated default animator; that animator is
                    // never started itself.
                    textColorAnimator.SetDuration(_defaultDurationAnimator.Duration);
                    textColorAnimator.Update += (_, args) =>
                    {
                        if (!target.IsDisposed())
                        {
                            target.SetTextColor(new Color((int)args.Animation.AnimatedValue));
                        }
                    };
                    
                    textColorAnimator.Start();
                }
            }

            // Both indices are computed before SelectedItem is overwritten, because GetOldIndex
            // reads the previous value.
            AssertThatItemsHasBeenSet();
            var newIndex = GetNewIndex();
            var oldIndex = GetOldIndex();

            SelectedItem = value;
            // The indicator is laid out in the first slot and shifted by whole widths. For
            // example, at 120 px per segment, index 2 gives 240 px. A null value gives index -1
            // and -120 px.
            var newPosition = newIndex * _selection.Width;

            if (animated)
            {
                // With a previous selection the indicator slides; otherwise it is placed at once
                // and faded in from transparent.
                if (oldIndex != -1)
                {
                    _selection.Animate().TranslationX(newPosition).SetDuration(_defaultDurationAnimator.Duration).Start();
                }
                else
                {
                    _selection.TranslationX = newPosition;
                    _selection.Alpha = 0;
                    _selection.Animate().Alpha(1).SetDuration(_defaultDurationAnimator.Duration).Start();
                }
            }
            else
            {
                _selection.TranslationX = newPosition;
            }

            // The old segment is deselected before the new one is selected, so reselecting the
            // same index ends in the selected state.
            if (oldIndex != -1)
            {
                SetSegmentSelected(oldIndex, selected: false);
            }

            if (newIndex != -1)
            {
                SetSegmentSelected(newIndex, selected: true);
            }
        }

        private void AssertThatItemsHasBeenSet()
        {
            if (_items.IsDefault)
            {
                throw new InvalidOperationException("The ‘Items’ property has not been initialized.");
            }
        }

        /// <summary>
        /// Enforces 2–3 entries, each with a non-null Value and non-empty Text. Duplicate values
        /// are not rejected.
        /// </summary>
        private static void ValidateItems(ImmutableArray<(object Value, string Text)> array, string paramName)
        {
            if (array.IsDefault)
            {
                throw new ArgumentException("ImmutableArray cannot be uninitialized.", paramName);
            }

            if (array.Length < 2 || array.Length > 3)
            {
                throw new ArgumentException("Collection must contain 2—3 items.", paramName);
            }

            for (var i = 0; i < array.Length; i++)
            {
                if (array[i].Value == null)
                {
                    throw new ArgumentException("Value cannot be null.", $"{paramName}[{i}].Value");
                }

                if (string.IsNullOrEmpty(array[i].Text))
                {
                    throw new ArgumentException("Value cannot be null or empty.", $"{paramName}[{i}].Text");
                }
            }
        }

        private void Init()
        {
            // The indicator is added first, and the segment views are then inserted around it.
            _selection = new View(Context, null, 0, Resource.Style._MdsSegmentedControlSelectionStyle)
            {
                Id = Resource.Id.selectionIndicator
            };
            AddView(_selection);

            // Only the Duration of this animator is used, for both the indicator and the
            // text-color animations.
            _defaultDurationAnimator = (ValueAnimator) AndroidX.VectorDrawable.Graphics.Drawable.AnimatorInflaterCompat.LoadAnimator(Context, Resource.Animator.default_duration_animator);
            
            // Reads the textColor resource from the button style. When it is absent, id 0 is
            // passed to GetColorStateList.
            var buttonStyle = Context.ObtainStyledAttributes(Resource.Style._MdsSegmentedControlButtonStyle, new[] { global::Android.Resource.Attribute.TextColor });
            var colorStateListResourceId = buttonStyle.GetResourceId(index: 0, defValue: 0);
            _buttonTextColor = AndroidX.Core.Content.ContextCompat.GetColorStateList(Context, colorStateListResourceId);
        }

        private void UpdateNumberOfButtons()
        {
            // A non-empty segment array means Items was already assigned, so a second assignment
            // throws here.
            if (_segments.Length > 0)
            {
                throw new InvalidOperationException("Cannot set the ‘Items’ property more than once.");
            }

            _segments = new Segment[_items.Length];

            for (var i = 0; i < _items.Length; i++)
            {
                ref Segment segment = ref _segments[i];

                // The button layer keeps the label text for measuring and click handling, while
                // its own text is drawn transparent.
                segment.ButtonLayer = new TextView(Context, null, 0, Resource.Style._MdsSegmentedControlButtonStyle)
                {
                    Tag = Integer.ValueOf(i),
                    Enabled = Enabled,
                    Id = GetAutomationId(i)
                };

                // Until the text color property is defined we use some manual trickery
                segment.ButtonLayer.SetTextColor(Color.Transparent);

                segment.ButtonLayer.SetOnClickListener(this);
                // Inserting at i while text layers are appended gives the child order B0, B1, B2,
                // selection, T0, T1, T2 for three items. The indicator therefore draws above the
                // button backgrounds and below the labels.
                AddView(segment.ButtonLayer, i);

                // The text layer has no background and no click listener, and it is hidden from
                // accessibility so each label is announced only once.
                segment.TextLayer = new TextView(Context, null, 0, Resource.Style._MdsSegmentedControlButtonStyle)
                {
                    Background = null,
                    ImportantForAccessibility = ImportantForAccessibility.No,
                    Enabled = Enabled
                };
                AddView(segment.TextLayer);
            }
        }

        /// <summary>
        /// Only indices 0–2 have ids, which matches the limit of three items.
        /// </summary>
        private static int GetAutomationId(int segmentIndex) =>
            segmentIndex switch
            {
                0 => Resource.Id.segment0,
                1 => Resource.Id.segment1,
                2 => Resource.Id.segment2,
                _ => throw new SwitchExpressionException(segmentIndex)
            };

        private void UpdateButtonLabels()
        {
            for (var i = 0; i < _items.Length; i++)
            {
                _segments[i].ButtonLayer.Text = _items[i].Text;
                _segments[i].TextLayer.Text = _items[i].Text;
            }
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // # Measure the parent container and evenly distribute the available width
            // Pass `heightMeasureSpec` unmodified, since we don't care about the height

            if (_segments.Length == 0)
            {
                // Before Items is set there are no segments, so a fixed 50×50 size is reported.
                SetMeasuredDimension(50, 50);
                _selection.Measure(widthMeasureSpec, heightMeasureSpec);
                return;
            }

            var widthMode = MeasureSpec.GetMode(widthMeasureSpec);
            var unmodifiedWidth = MeasureSpec.GetSize(widthMeasureSpec);
            // Each button gets an equal share in the parent's mode. For example, AtMost 300 with
            // three segments gives AtMost 100 each.
            var evenlyDistributedWidthMeasureSpec = MeasureSpec.MakeMeasureSpec(unmodifiedWidth / _segments.Length, widthMode);

            // _maxWidth and _maxHeight represent the largest measured TextView we find
            // Meaning the largest text size
            var maxWidth = 0;
            var maxHeight = 0;
            for (var i = 0; i < _segments.Length; i++)
            {
                var child = _segments[i].ButtonLayer;
                child.Measure(evenlyDistributedWidthMeasureSpec, heightMeasureSpec);
                maxWidth = Math.Max(maxWidth, child.MeasuredWidth);
                maxHeight = Math.Max(maxHeight, child.MeasuredHeight);
            }

            // If we're measuring this view with a layout parameter of
            // `LayoutParameters.WRAP_CONTENT` or less
            var width = widthMode == Exactly ? unmodifiedWidth : maxWidth * _segments.Length;
            SetMeasuredDimension(width, maxHeight);

            // For every subview we found, we measure the subviews to the size of the largest item
            // rather than the size of the current position. Which is why we add the ButtonLayer > TextLayer
            var segmentWidthSpec = MeasureSpec.MakeMeasureSpec(maxWidth, Exactly);
            var segmentHeightSpec = MeasureSpec.MakeMeasureSpec(maxHeight, Exactly);
            for (var i = 0; i < _segments.Length; i++)
            {
                _segments[i].ButtonLayer.Measure(segmentWidthSpec, segmentHeightSpec);
                _segments[i].TextLayer.Measure(segmentWidthSpec, segmentHeightSpec);
            }

            // We also measure the selection indicator to the maximum item height
            _selection.Measure(segmentWidthSpec, segmentHeightSpec);
        }

        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            var width = right - left;
            var height = bottom - top;

            if (_segments.Length == 0)
            {
                _selection.Layout(0, 0, width, height);
                return;
            }

            // Integer division leaves a remainder that is split as a left margin. For example,
            // width 302 over three segments gives 100 each with a 1 px offset.
            var widthPerSegment = width / _segments.Length;
            var leftOffset = (width - widthPerSegment * _segments.Length) / 2;
            _selection.Layout(leftOffset, 0, leftOffset + widthPerSegment, height);
            for (var i = 0; i < _segments.Length; i++)
            {
                // Accommodate for the current position
                var l = leftOffset + (i * widthPerSegment);
                var r = l + widthPerSegment;
                _segments[i].ButtonLayer.Layout(l, 0, r, height);
                _segments[i].TextLayer.Layout(l, 0, r, height);
            }

            // Throw in a last minute animation request to ensure correct alignment on viewport changes
            SetSelectedItem(SelectedItem, animated: false);
        }

        /// <summary>
        /// Clears ItemSelected subscribers and releases the animator, every segment layer and the
        /// indicator before the base dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ItemSelected = null;
                _buttonTextColor = null;
                this.SafeDispose(ref _defaultDurationAnimator);

                for (var i = 0; i < _segments.Length; i++)
                {
                    this.SafeDispose(ref _segments[i].ButtonLayer);
                    this.SafeDispose(ref _segments[i].TextLayer);
                }

                this.SafeDispose(ref _selection);
            }

            base.Dispose(disposing);
        }

        private ColorStateList _buttonTextColor;
        private ValueAnimator _defaultDurationAnimator;
        private ImmutableArray<(object Value, string Text)> _items;
        private View _selection;
        /// <summary>
        /// The array starts empty; once it is non-empty, Items counts as already assigned.
        /// </summary>
        private Segment[] _segments = new Segment[0];

        /// <summary>
        /// Segments are reached by ref, so assignments to these fields change the array elements in
        /// place.
        /// </summary>
        private struct Segment
        {
            public TextView ButtonLayer;
            public TextView TextLayer;
        }
    }
}
