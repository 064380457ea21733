/*
 * Lays out an approval-rules section as a ConstraintLayout virtual layout: it adds a title label
 * and one ApprovalCard per rule directly to the parent ConstraintLayout and also registers each
 * with itself. Props are Hidden or Visible and reach SetPropsImpl through SetPropsHelper; Hidden
 * hides the title and discards all cards, while Visible creates the title once and grows or
 * shrinks the card list to the rule count. Cards are chained vertically, each below the previous
 * one or the title, and UpdatePreLayout and OnMeasure keep their side margins and the section's
 * height in step with that list.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Util;
using Android.Views;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.Core.View;
using Components.Core.Features.ExpenseDetails.PropsObjects;
using static Components.Core.Features.ExpenseDetails.PropsObjects.ApprovalRulesSectionProps;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.Redux;

namespace Components.Droid.Features.ExpenseDetails {
    public class ApprovalRulesSection : VirtualLayout, ISetProps<ApprovalRulesSectionProps> {

        /// <summary>
        /// Cards in on-screen order; after a Visible update, index i shows rule i, and the last
        /// entry is the one the next new card is placed below.
        /// </summary>
        private readonly List<ApprovalCard> _approvalRules = new List<ApprovalCard>();
        /// <summary>
        /// Hides the base Parent with a ConstraintLayout-typed version; it throws when there is no
        /// parent, and the cast fails when the parent is some other view group.
        /// </summary>
        private ConstraintLayout Parent => (ConstraintLayout?) base.Parent ?? throw new NullReferenceException();
        /// <summary>
        /// Typed view of this section's own layout params, whose start and end margins are copied
        /// onto the title and cards.
        /// </summary>
        private ConstraintLayout.LayoutParams LayoutParameters => (ConstraintLayout.LayoutParams) base.LayoutParameters;
        /// <summary>
        /// Vertical gap in pixels above each card, also counted once per card when measuring.
        /// </summary>
        private int _gapSize;

        /// <summary>
        /// Created in InitComponent, so it is set in every instance that finished construction.
        /// </summary>
        private SetPropsHelper<ApprovalRulesSectionProps>? _propsHelper;
        /// <summary>
        /// Null until the first Visible props arrive; created once and then reused, even across
        /// Hidden updates.
        /// </summary>
        private MdsLabel? _title;

        public ApprovalRulesSection(Context context) : base(context) => InitComponent();
        public ApprovalRulesSection(Context context, IAttributeSet? attrs) : base(context, attrs) => InitComponent();

        public void SetProps(ApprovalRulesSectionProps newSectionProps) {
            Prirotra.Argv.NotNull(newSectionProps, nameof(newSectionProps));
            this.EnsureNotDisposed();
            // The helper holds the current props and invokes SetPropsImpl; OnMeasure and
            // UpdatePreLayout read its HasProps and Props.
            _propsHelper!.SetProps(newSectionProps);
        }

        private void InitComponent() {
            _propsHelper = new SetPropsHelper<ApprovalRulesSectionProps>(SetPropsImpl);
            _gapSize = Resources!.GetDimensionPixelSize(Resource.Dimension.mds_size_regular);
        }

        /// <summary>
        /// Before each layout pass, aligns the title and every card with this section's start and
        /// end margins while keeping their own top and bottom margins; nothing is adjusted before
        /// props arrive or while they are Hidden.
        /// </summary>
        public override void UpdatePreLayout(ConstraintLayout? container) {
            base.UpdatePreLayout(container);

            if (_propsHelper != null && _propsHelper.HasProps && !(_propsHelper.Props is Hidden)) {
                if (_title?.LayoutParameters is ViewGroup.MarginLayoutParams titleParams) {
                    titleParams.SetMargins(
                        LayoutParameters.MarginStart,
                        titleParams.TopMargin,
                        LayoutParameters.MarginEnd,
                        titleParams.BottomMargin);
                }

                foreach (var approvalRule in _approvalRules) {
                    if (approvalRule.LayoutParameters is ViewGroup.MarginLayoutParams ruleParams) {
                        ruleParams.SetMargins(
                            LayoutParameters.MarginStart,
                            ruleParams.TopMargin,
                            LayoutParameters.MarginEnd,
                            ruleParams.BottomMargin);
                    }
                }
            }
        }

        public override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();
            // Reading Parent on attach makes a missing or non-ConstraintLayout parent fail here
            // rather than later, when views are added to it.
            _ = Parent;
        }

        private void SetPropsImpl(ApprovalRulesSectionProps sectionProps) {
            switch (sectionProps) {
                case Hidden _:
                    HandleHiddenProps();
                    break;
                case Visible visibleProps:
                    HandleVisibleProps(visibleProps);
                    break;
                // Any other props type is ignored and leaves the current views untouched.
                default:
                    return;
            }
        }

        /// <summary>
        /// Hides the title but keeps it for reuse, while every card is removed from both this
        /// helper and the parent and disposed, leaving the list empty.
        /// </summary>
        private void HandleHiddenProps() {
            if (_title != null) {
                _title.Visibility = ViewStates.Gone;
            }

            foreach (var card in _approvalRules) {
                TearDownCard(card);
            }

            _approvalRules.Clear();
        }

        private void HandleVisibleProps(Visible visibleProps) {
            if (_title == null) {
                SetupTitle(Parent);
            }

            _title!.Visibility = ViewStates.Visible;
            _title.Text = visibleProps.Title;

            // Removes surplus cards from the end, e.g. three cards and one rule removes the third
            // and then the second, so the remaining chain of constraints stays intact.
            while (visibleProps.ApprovalRules.Length < _approvalRules.Count) {
                var rule = _approvalRules[_approvalRules.Count - 1];
                _approvalRules.Remove(rule);
                TearDownCard(rule);
            }

            // Adds missing cards, each constrained below the current last card or, when there are
            // none, below the title; going from one card to three places card two below card one
            // and card three below card two.
            while (visibleProps.ApprovalRules.Length > _approvalRules.Count) {
                CreateApprovalCard(Parent,
                                   _approvalRules.Count > 0 ? _approvalRules[_approvalRules.Count - 1].Id : _title.Id);
            }

            // After the two loops the list length equals the rule count, so indexing the rules
            // array by i stays in range.
            for (var i = 0; i < _approvalRules.Count; i++) {
                _approvalRules[i].SetProps(visibleProps.ApprovalRules[i]);
            }
        }

        /// <summary>
        /// A card is registered in two places, this helper and the parent container, so it is
        /// removed from both before being disposed.
        /// </summary>
        private void TearDownCard(ApprovalCard card) {
            RemoveView(card);
            Parent.RemoveView(card);
            Common.Core.Helpers.DisposableExtensions.CleanlyDispose(ref card);
        }

        private void SetupTitle(ConstraintLayout container) {
            // The title is zero-width between the parent's start and end, so it fills the
            // available width, and its top is pinned to this section's top through the section's
            // own id.
            _title = new MdsLabel(Context, MdsLabelFont.SubtitleBold) {
                Id = Resource.Id.section_title_label,
                Color = MdsLabelColor.Default,
                Content = MdsLabelContent.RichTextHtml,
                LayoutParameters = new ConstraintLayout.LayoutParams(
                    width: 0,
                    height: ConstraintLayout.LayoutParams.WrapContent) {
                        StartToStart = ConstraintLayout.LayoutParams.ParentId,
                        EndToEnd = ConstraintLayout.LayoutParams.ParentId,
                        TopToTop = Id
                    },
            };
            ViewCompat.SetAccessibilityHeading(_title, true);
            // Added to the parent so it is laid out and drawn, and to this helper so it belongs to
            // the section.
            container.AddView(_title);
            AddView(_title);
        }

        /// <summary>
        /// Creates a card with a generated id, so the following card can refer to it, places it
        /// below belowId with a gap-size top margin, then adds it to the parent, this helper and
        /// the end of the list.
        /// </summary>
        private void CreateApprovalCard(ConstraintLayout container, int belowId) {
            var card = new ApprovalCard(Context) {
                Id = GenerateViewId(),
                LayoutParameters = new ConstraintLayout.LayoutParams(
                    width: 0,
                    height: ConstraintLayout.LayoutParams.WrapContent) {
                    StartToStart = ConstraintLayout.LayoutParams.ParentId,
                    EndToEnd = ConstraintLayout.LayoutParams.ParentId,
                    TopToBottom = belowId,
                    TopMargin = _gapSize,
                },
            };

            container.AddView(card);
            AddView(card);
            _approvalRules.Add(card);
        }

        /// <summary>
        /// When visible, measures the title and each card at the given width with unbounded height
        /// and reports that width plus the summed height; e.g. a 40 px title and two 100 px cards
        /// with a 16 px gap give 40 + 116 + 116 = 272.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) {
            if (_propsHelper != null && _propsHelper.HasProps && !(_propsHelper.Props is Hidden)) {
                // An unspecified height spec lets each child report its natural height.
                var childHeightSpec = MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified);

                _title!.Measure(widthMeasureSpec, childHeightSpec);

                foreach (var approvalRule in _approvalRules) {
                    approvalRule.Measure(widthMeasureSpec, childHeightSpec);
                }

                int secondaryAxisSize = _title.MeasuredHeight + _approvalRules.Sum(x => x.MeasuredHeight + _gapSize);

                SetMeasuredDimension(MeasureSpec.GetSize(widthMeasureSpec), secondaryAxisSize);
            } else {
                // Without props, or while Hidden, the base virtual layout does the measuring.
                base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            }
        }

        /// <summary>
        /// Disposes the title and every card, then empties the list before the base class disposes.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                Common.Core.Helpers.DisposableExtensions.CleanlyDispose(ref _title);
                
                foreach (var approvalRule in _approvalRules) {
                    approvalRule.Dispose();
                }

                _approvalRules.Clear();
            }
            base.Dispose(disposing);
        }
    }
}
