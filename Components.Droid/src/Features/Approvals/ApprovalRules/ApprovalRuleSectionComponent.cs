/*
 * Lays out one approval rule section (a title, a loading indicator and one
 * ApprovalRuleCardComponent per rule) as a ConstraintLayout VirtualLayout helper. Its child views
 * are created in code and added to the parent ConstraintLayout. The first props update, passed
 * through SetPropsHelper to SetPropsImpl, creates the loading view and the title in that parent,
 * so the component must already be attached to a ConstraintLayout by then. Loading props show the
 * spinner and drop all cards. Loaded props show the title, grow or shrink the card list to the
 * rule count with each card chained below the one before, then pass each rule's props to its card.
 * UpdatePreLayout copies this component's start and end margins onto the children, and OnMeasure
 * sums the title and card heights.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using AndroidX.ConstraintLayout.Widget;
using Common.Core.Helpers;
using Components.Core.Features.Approvals.ApprovalRule;
using Java.Lang;
using Prirotra;
using Prirotra.MobileDesignSystem.Android.Loading;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.Redux;
using AndroidX.Core.View;

namespace Components.Droid.Features.Approvals.ApprovalRules
{
    /// <summary>
    /// Component that is used to display an approval rule section with title that can contain one or multiple approval rules cards.
    /// </summary>
    /// <inheritdoc cref="Prirotra.Redux.ISetProps" />
    public class ApprovalRuleSectionComponent : VirtualLayout, ISetProps<ApprovalRuleSectionProps>
    {
        /// <summary>
        /// Cards in top-to-bottom order: the last entry is the anchor for the next new card and the
        /// first to be removed when the list shrinks.
        /// </summary>
        private readonly System.Collections.Generic.List<ApprovalRuleCardComponent> _approvalRules = new System.Collections.Generic.List<ApprovalRuleCardComponent>();
        /// <summary>
        /// Null until the first props update, when SetPropsImpl creates it in the parent layout.
        /// </summary>
        private MdsLoading _mdsLoading;
        /// <summary>
        /// Assigned in InitComponent, which both constructors call, so it is set once construction
        /// ends.
        /// </summary>
        private SetPropsHelper<ApprovalRuleSectionProps> _propsHelper;

        /// <summary>
        /// Null until the first props update, like the loading view.
        /// </summary>
        private MdsLabel _titleLabel;


        /// <param name="context">The context object.</param>
        public ApprovalRuleSectionComponent(Context context) : base(context)
        {
            InitComponent();
        }

        /// <param name="context">The context object.</param>
        /// <param name="attrs">The attribute set object.</param>
        public ApprovalRuleSectionComponent(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitComponent();
        }

        /// <summary>
        /// Gets the top level constraint layout parent object of this component.
        /// </summary>
        private ConstraintLayout Parent => (ConstraintLayout)base.Parent ?? throw new NullReferenceException();

        /// <summary>
        /// Gets the constraint layout parameters set for this component.
        /// </summary>
        private ConstraintLayout.LayoutParams LayoutParameters => (ConstraintLayout.LayoutParams)base.LayoutParameters;

        /// <summary>
        /// Gets the horizontal/vertical gap size set on this component.
        /// </summary>
        private int GapSize => Resources.GetDimensionPixelSize(Resource.Dimension.mds_size_regular);


        /// <summary>
        /// Sets the <paramref name="newSectionProps" /> for this instance.
        /// </summary>
        /// <exception cref="ArgumentNullException"><paramref name="newSectionProps" /> was <c>null</c>.</exception>
        /// <inheritdoc cref="ISetProps.SetProps" />
        public void SetProps(ApprovalRuleSectionProps newSectionProps)
        {
            newSectionProps.NotNull(nameof(newSectionProps));
            // Runs after the null check, so a null argument is reported as ArgumentNullException
            // even when disposed.
            this.EnsureNotDisposed();
            _propsHelper.SetProps(newSectionProps);
        }

        /// <summary>
        /// Performs initialisation of component state.
        /// </summary>
        private void InitComponent()
        {
            // The helper calls SetPropsImpl when props are set, and its HasProps flag guards
            // layout and measuring.
            _propsHelper = new SetPropsHelper<ApprovalRuleSectionProps>(SetPropsImpl);
        }

        /// <summary>
        /// Updates child views before the main layout takes place.
        /// </summary>
        /// <param name="container">The top layout container that the child views should be attached to.</param>
        public override void UpdatePreLayout(ConstraintLayout container)
        {
            base.UpdatePreLayout(container);

            // Before the first props the title, loading view and cards do not exist yet, so there
            // is nothing to adjust.
            if (!_propsHelper.HasProps)
            {
                return;
            }

            // Only start and end margins are replaced with this component's; top and bottom are
            // kept. For example, with MarginStart 16 px each card gets a 16 px start margin and
            // keeps its GapSize top margin. The as-cast with ?. skips children without margin
            // parameters.
            var titleLabelLayout = _titleLabel.LayoutParameters as ViewGroup.MarginLayoutParams;
            titleLabelLayout?.SetMargins(LayoutParameters.MarginStart, titleLabelLayout.TopMargin, LayoutParameters.MarginEnd, titleLabelLayout.BottomMargin);

            var loadingLayout = _mdsLoading.LayoutParameters as ViewGroup.MarginLayoutParams;
            loadingLayout?.SetMargins(LayoutParameters.MarginStart, loadingLayout.TopMargin, LayoutParameters.MarginEnd, loadingLayout.BottomMargin);

            foreach (var approvalRule in _approvalRules)
            {
                var cardLayout = approvalRule.LayoutParameters as ViewGroup.MarginLayoutParams;
                cardLayout?.SetMargins(LayoutParameters.MarginStart, cardLayout.TopMargin, LayoutParameters.MarginEnd, cardLayout.BottomMargin);
            }
        }

        private void SetPropsImpl(ApprovalRuleSectionProps sectionProps)
        {
            // Created lazily because Parent is only available once the component is attached to
            // its ConstraintLayout.
            if (_mdsLoading == null)
            {
                SetupLoading(Parent);
            }

            if (_titleLabel == null)
            {
                SetupTitle(Parent);
            }

            // Props of any other subtype only trigger the lazy setup above and change nothing
            // else.
            switch (sectionProps)
            {
                case ApprovalRuleSectionProps.Loading _:
                    HandleLoadingProps();
                    break;
                case ApprovalRuleSectionProps.Loaded props:
                    HandleLoadedProps(props);
                    break;
            }

            void HandleLoadingProps()
            {
                // The title keeps its current visibility here; only the spinner is shown.
                _mdsLoading.Visibility = ViewStates.Visible;
                // Each card is detached from this helper and from the parent and disposed, then
                // the list is emptied; the next Loaded props create new cards.
                foreach (var card in _approvalRules)
                    TearDownCard(card);
                _approvalRules.Clear();
            }

            void HandleLoadedProps(ApprovalRuleSectionProps.Loaded props)
            {
                _mdsLoading.Visibility = ViewStates.Gone;
                _titleLabel.Visibility = ViewStates.Visible;
                _titleLabel.Text = props.Title;
                // Shrinks from the end: with 5 cards and 3 rules, the 5th and then the 4th card
                // are removed from the list and torn down.
                while (props.ApprovalRules.Length < _approvalRules.Count)
                {
                    var lastApproval = _approvalRules[_approvalRules.Count - 1];
                    _approvalRules.Remove(lastApproval);
                    TearDownCard(lastApproval);
                }

                // Grows at the end: with 1 card and 3 rules this runs twice, the first new card
                // anchored below card 1 and the second below that new card. With no cards, the
                // first one anchors below the title. CreateApprovalCard adds to the list, which is
                // what ends the loop.
                while (props.ApprovalRules.Length > _approvalRules.Count)
                {
                    var belowId = _approvalRules.Count <= 0 ? _titleLabel.Id : _approvalRules[_approvalRules.Count - 1].Id;
                    CreateApprovalCard(Parent, belowId);
                }

                // After both loops the card count equals the rule count, so index i is valid in
                // both collections.
                for (var i = 0; i < _approvalRules.Count; i++)
                {
                    _approvalRules[i].SetProps(props.ApprovalRules[i]);
                }
            }

            void SetupLoading(ConstraintLayout container)
            {
                // Width 0 means match constraints; tying all four edges to the parent centres the
                // loading view in it.
                _mdsLoading = new MdsLoading(Context)
                {
                    Id = Resource.Id.approval_rule_loading,
                    LayoutParameters = new ConstraintLayout.LayoutParams(0, ViewGroup.LayoutParams.WrapContent)
                    {
                        StartToStart = ConstraintLayout.LayoutParams.ParentId,
                        EndToEnd = ConstraintLayout.LayoutParams.ParentId,
                        TopToTop = ConstraintLayout.LayoutParams.ParentId,
                        BottomToBottom = ConstraintLayout.LayoutParams.ParentId
                    }
                };
                // The view becomes a real child of the parent ConstraintLayout and is also
                // registered with this helper; the title and every card get the same two steps.
                container.AddView(_mdsLoading);
                this.AddView(_mdsLoading);
            }

            void SetupTitle(ConstraintLayout container)
            {
                // TopToTop = this.Id aligns the title's top with this helper's top, and the first
                // card is anchored below the title.
                _titleLabel = new MdsLabel(Context, MdsLabelFont.SupportingText)
                {
                    Id = Resource.Id.approval_rule_section_title,
                    Color = MdsLabelColor.Primary,
                    Content = MdsLabelContent.Unset,
                    LayoutParameters = new ConstraintLayout.LayoutParams(0, ViewGroup.LayoutParams.WrapContent)
                    {
                        StartToStart = ConstraintLayout.LayoutParams.ParentId,
                        EndToEnd = ConstraintLayout.LayoutParams.ParentId,
                        TopToTop = this.Id
                    }
                };
                // Marks the section title as a heading for accessibility services.
                ViewCompat.SetAccessibilityHeading(_titleLabel, true);
                container.AddView(_titleLabel);
                this.AddView(_titleLabel);
            }

            void TearDownCard(ApprovalRuleCardComponent card)
            {
                // The card is removed from the helper and from the parent before it is disposed;
                // CleanlyDispose takes the local by ref, so the list entry is not nulled.
                RemoveView(card);
                Parent.RemoveView(card);
                DisposableExtensions.CleanlyDispose(ref card, null);
            }

            void CreateApprovalCard(ConstraintLayout container, int belowId)
            {
                // GenerateViewId gives each card a unique id, which the next card needs for its
                // TopToBottom anchor.
                var card = new ApprovalRuleCardComponent(Context)
                {
                    Id = View.GenerateViewId(),
                    LayoutParameters = new ConstraintLayout.LayoutParams(0, ViewGroup.LayoutParams.WrapContent)
                    {
                        StartToStart = ConstraintLayout.LayoutParams.ParentId,
                        EndToEnd = ConstraintLayout.LayoutParams.ParentId,
                        TopToBottom = belowId,
                        TopMargin = GapSize
                    }
                };
                container.AddView(card);
                this.AddView(card);
                // Added to the list after it is placed, so the next loop pass anchors below this
                // card.
                _approvalRules.Add(card);
            }
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // Before any props exist there are no title or cards to measure, so the default
            // measuring is used.
            if (!_propsHelper.HasProps)
            {
                base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
                return;
            }

            // An unspecified height lets the title and each card take their natural height.
            var measureSpec = MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified);
            _titleLabel.Measure(widthMeasureSpec, measureSpec);
            foreach (var approvalRuleCardComponent in _approvalRules)
            {
                approvalRuleCardComponent.Measure(widthMeasureSpec, measureSpec);
            }
            // Width is the size given by the spec; height is the title height plus each card's
            // height plus GapSize. For example, a 40 px title, two 100 px cards and a 16 px gap
            // give 40 + 116 + 116 = 272 px. The loading view is not counted.
            SetMeasuredDimension(MeasureSpec.GetSize(widthMeasureSpec), _titleLabel.MeasuredHeight + _approvalRules.Sum(x => x.MeasuredHeight + GapSize));
            
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the title and every card, then empties the list.
            if (disposing)
            {
                DisposableExtensions.CleanlyDispose(ref _titleLabel, null);
                foreach (var card in _approvalRules)
                    card.Dispose();
                _approvalRules.Clear();
            }
            // The base class is disposed on every call, whether disposing is true or false.
            base.Dispose(disposing);
        }
    }
}
