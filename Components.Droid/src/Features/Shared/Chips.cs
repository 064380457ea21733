/*
 * Shows a horizontally scrollable row of chips, labelled from ChipLayoutProps, in which exactly
 * one chip is selected. Initialize builds a ChipGroup that allows only one checked chip and
 * requires one, and makes it the scroll view's only child. SetProps passes props through a
 * SetPropsHelper to SetPropsImpl. SetPropsImpl rebuilds the chip views only when the number of
 * labels changes, then relabels every chip and checks the one at SelectedIndex. Dispose disposes
 * the chips and detaches this view as the group's checked-change listener before the group itself
 * is released.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.Widget;
using Common.Core.Helpers;
using Components.Core.Features.Shared.Chips;
using Components.Droid.Helpers;
using Prirotra;
using Prirotra.Redux;
using Google.Android.Material.Chip;
using Google.Android.Material.Tabs;
using JetBrains.Annotations;
using System.Collections.Immutable;
using Prirotra.MobileDesignSystem.Android;
using Android.Content.Res;

namespace Components.Droid.Features.Shared
{
    [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
    public partial class Chips : HorizontalScrollView, ISetProps<ChipLayoutProps>, ChipGroup.IOnCheckedChangeListener
    {
        /// <summary>
        /// Chips in label order, so _chips[i] shows Labels[i] and has Tag i; it starts empty, so
        /// the first props with at least one label build the chips.
        /// </summary>
        private ImmutableArray<Chip> _chips = ImmutableArray<Chip>.Empty;
        private ChipGroup _chipGroup = default!;
        private SetPropsHelper<ChipLayoutProps> _propsHelper = default!;

        public Chips(Context context) : base(context)
        {
            Initialize();
        }

        public Chips(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public void SetProps(ChipLayoutProps newProps)
        {
            Argv.NotNull(newProps);
            this.EnsureNotDisposed();

            _propsHelper.SetProps(newProps);
        }

        private void Initialize()
        {
            // The helper wraps SetPropsImpl, so every SetProps call reaches SetPropsImpl through
            // it.
            _propsHelper = new SetPropsHelper<ChipLayoutProps>(SetPropsImpl);
            // Turning off clipping to padding lets chips draw into the padding area while the row
            // scrolls.
            SetClipToPadding(false);
            SetBackgroundResource(Resource.Color.mds_white);
            HorizontalScrollBarEnabled = false;
            _chipGroup = new ChipGroup(Context)
            {
                SingleSelection = true,
                SelectionRequired = true
            };
            _chipGroup.SetOnCheckedChangeListener(this);
            _chipGroup.SetChipSpacingHorizontalResource(Resource.Dimension.mds_size_small);
            // The group fills the scroll view's width and wraps its height; a wider row of chips
            // scrolls horizontally.
            AddView(_chipGroup, new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent));
        }

        private void SetPropsImpl(ChipLayoutProps newProps)
        {
            var labels = newProps.Labels;
            // Only a change in count rebuilds the chips: going from 3 labels to 3 reuses the views
            // and only changes their text, while going from 3 to 4 removes all three and inflates
            // four new chips.
            if (_chips.Length != labels.Length)
            {
                // remove all child views and generate all new chips
                for (var i = 0; i < _chips.Length; i++)
                {
                    var chip = _chips[i];
                    _chipGroup.RemoveView(chip);
                }

                var chips = ImmutableArray.CreateBuilder<Chip>();
                for (var i = 0; i < labels.Length; i++)
                {
                    var chip = (Chip)LayoutInflater.FromContext(Context)!
                        .Inflate(Resource.Layout.chip, null, false)!;
                    chip.LayoutParameters = new ChipGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                    // Each chip needs its own view id, because ChipGroup tracks which chip is
                    // checked by id.
                    chip.Id = GenerateViewId();
                    // we need to cache the order within ChipGroup so we can select the right ones
                    chip.Tag = i;
                    chips.Add(chip);
                    // Inserting at index i keeps the group's child order the same as _chips and
                    // the labels.
                    _chipGroup.AddView(chip, i);
                }
                _chips = chips.ToImmutableArray();
            }

            // Set the labels for each chip
            for (var i = 0; i < labels.Length; i++)
            {
                // SelectedIndex must lie between 0 and Labels.Length - 1, or indexing _chips below
                // throws.
                _chips[i].Text = newProps.Labels[i];
            }

            // Because the group allows only a single selection, checking this chip unchecks the
            // previously checked one; a chip that is already checked is left alone.
            if (!_chips[newProps.SelectedIndex].Checked)
            {
                _chips[newProps.SelectedIndex].Checked = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (!_chips.IsDefaultOrEmpty)
                {
                    // Only chips for which IsActive() returns true are disposed.
                    foreach (var chip in _chips.Where(chip => chip.IsActive())) chip.Dispose();
                }

                // The listener is cleared before the group is released, so the group no longer
                // refers back to this view.
                this.SafeDispose(
                    ref _chipGroup,
                    chipGroup =>
                    {
                        chipGroup.SetOnCheckedChangeListener(null);
                    });
            }
            base.Dispose(disposing);
        }
    }
}
