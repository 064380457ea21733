// Stand-in for the Material Components binding's Chip and ChipGroup: a chip is a check box that only checks when
// checkable (android:checkable, or a Choice/Filter chip style); a chip group tracks its checked chips by id,
// keeps a single selection when asked (and, when selection is required, keeps the last one checked), and tells
// its listener the checked id.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using AndroidX.AppCompat.Widget;

namespace Google.Android.Material.Chip
{
    public partial class Chip : AppCompatCheckBox
    {
        private const string AndroidNs = "http://schemas.android.com/apk/res/android";
        private const string AppNs = "http://schemas.android.com/apk/res-auto";
        internal Action<Chip, bool>? GroupHook;

        public Chip(Context context, IAttributeSet? attrs) : this(context, attrs, 0)
        {
        }

        public Chip(Context context, IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            if (attrs == null)
                return;
            // Checkability is inferred here from the raw checkable attributes, or else from the
            // style name containing Choice or Filter; Material reads checkable from the resolved
            // style and theme, so here only those style names count.
            var style = attrs.GetAttributeValue(null, "style") ?? string.Empty;
            _checkable = attrs.GetAttributeBooleanValue(AndroidNs, "checkable",
                attrs.GetAttributeBooleanValue(AppNs, "checkable", style.Contains("Choice") || style.Contains("Filter")));
        }

        private bool _checkable;

        /// <summary>Ignored unless the chip is checkable; the chip's group hears every change.</summary>
        public override bool Checked
        {
            get => base.Checked;
            set
            {
                if (!_checkable || base.Checked == value)
                    return;
                base.Checked = value;
                GroupHook?.Invoke(this, value);
            }
        }
    }

    public partial class ChipGroup : ViewGroup
    {
        private readonly List<int> _checked = new();
        private IOnCheckedChangeListener? _listener;
        private bool _updating;

        public ChipGroup(Context context) : this(context, null)
        {
        }

        public ChipGroup(Context context, IAttributeSet? attrs) : base(context, attrs)
        {
        }

        public virtual bool SingleSelection { get; set; }

        public virtual bool SelectionRequired { get; set; }

        public virtual int ChipSpacingHorizontal { get; set; }

        public virtual void SetChipSpacingHorizontalResource(int id) => ChipSpacingHorizontal = Context.Resources!.GetDimensionPixelSize(id);

        public int CheckedChipId => SingleSelection && _checked.Count > 0 ? _checked[0] : View.NoId;

        public virtual void SetOnCheckedChangeListener(IOnCheckedChangeListener? listener) => _listener = listener;

        private IEnumerable<Chip> Chips() => Children.OfType<Chip>().ToList();

        public override void OnViewAdded(View? child)
        {
            base.OnViewAdded(child);
            if (child is not Chip chip)
                return;
            if (chip.Id == View.NoId)
                chip.Id = View.GenerateViewId();
            chip.GroupHook = OnChipChecked;
            if (chip.Checked)
                OnChipChecked(chip, true);
        }

        public override void OnViewRemoved(View? child)
        {
            base.OnViewRemoved(child);
            if (child is Chip chip)
            {
                chip.GroupHook = null;
                if (_checked.Remove(chip.Id))
                    Notify();
            }
        }

        private void OnChipChecked(Chip chip, bool isChecked)
        {
            if (_updating)
                return;
            if (isChecked)
            {
                if (SingleSelection)
                {
                    _updating = true;
                    try
                    {
                        foreach (var other in Chips().Where(c => c != chip && c.Checked))
                            other.Checked = false;
                    }
                    finally
                    {
                        _updating = false;
                    }

                    _checked.Clear();
                }

                if (!_checked.Contains(chip.Id))
                    _checked.Add(chip.Id);
                Notify();
            }
            else
            {
                if (SelectionRequired && _checked.Count == 1 && _checked[0] == chip.Id)
                {
                    _updating = true;
                    try
                    {
                        chip.Checked = true;
                    }
                    finally
                    {
                        _updating = false;
                    }

                    return;
                }

                if (_checked.Remove(chip.Id))
                    Notify();
            }
        }

        private void Notify()
        {
            if (SingleSelection)
                _listener?.OnCheckedChanged(this, CheckedChipId);
        }

        /// <summary>
        /// Chips are measured and placed as in a frame, stacked over one another; Material's
        /// ChipGroup flows them into rows, spaced by its chip spacing.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) => MeasureAsFrame(widthMeasureSpec, heightMeasureSpec);

        protected override void OnLayout(bool changed, int l, int t, int r, int b) => LayoutAsFrame();

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() =>
            new LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

        public override ViewGroup.LayoutParams GenerateLayoutParams(IAttributeSet? attrs) => new LayoutParams(Context, attrs);

        protected override ViewGroup.LayoutParams GenerateLayoutParams(ViewGroup.LayoutParams? p) =>
            p is MarginLayoutParams m ? new LayoutParams(m) : new LayoutParams(p!);

        protected override bool CheckLayoutParams(ViewGroup.LayoutParams? p) => p is LayoutParams;

        public partial interface IOnCheckedChangeListener : IJavaObject
        {
            void OnCheckedChanged(ChipGroup group, int checkedId);
        }

        public new partial class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public LayoutParams(ViewGroup.LayoutParams source) : base(source)
            {
            }

            public LayoutParams(MarginLayoutParams source) : base(source)
            {
            }

            public LayoutParams(Context c, IAttributeSet? attrs) : base(c, attrs)
            {
            }
        }
    }
}
