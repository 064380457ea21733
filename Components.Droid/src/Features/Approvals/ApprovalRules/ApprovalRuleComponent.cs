/*
 * Renders one approval rule card and keeps its child views in step with an ApprovalRuleCardProps
 * value. After the layout is inflated, OnContentViewInflated looks up each child view and creates
 * the options drawer. Each constructor then gives the approvers RecyclerView a private adapter and
 * layout manager. Each SetProps pass writes the texts and tag colour, shows or hides the comment
 * section and the option or reset buttons, and hands the approvers array to the adapter. The
 * adapter's view holders bind each ApproverNameProps to one ApproverNameComponent row.
 */
using System;
using System.Collections.Immutable;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using AndroidX.Core.Content;
using AndroidX.RecyclerView.Widget;
using Components.Core.Features.Approvals.ApprovalRule;
using Components.Core.Features.Shared.OptionsDrawer.PropsObjects;
using Components.Droid.Features.Approvals.ApprovalRule;
using Components.Droid.Helpers;
using Components.Droid.Features.Shared;
using Components.Droid.Features.Shared.OptionsDrawer;
using Prirotra;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.Redux;

namespace Components.Droid.Features.Approvals.ApprovalRules
{
    /// <summary>
    /// Body of an approval rule card: title, description, status tag, approvers list, comment
    /// section, and option or reset buttons.
    /// </summary>
    public sealed class ApprovalRuleComponent : Component<ApprovalRuleCardProps>
    {
        /// <summary>
        /// Created in Initialize rather than with the other views, and holds the approver array
        /// between SetProps calls.
        /// </summary>
        private ApproverNameAdapter _adapter;
        private RecyclerView _approversRecyclerView;
        private ApprovalCommentSectionComponent _commentSectionComponent;
        private MdsLabel _descriptionLabel;
        private MdsButton _optionButton;
        private OptionsDrawerComponent _optionsDrawer;
        private MdsButton _resetButton;
        private MdsTag _status;
        private MdsLabel _subtitleLabel;
        private MdsLabel _titleLabel;

        public ApprovalRuleComponent(Context context) : base(context)
        {
            // Needs the approvers list, which the base constructor sets through
            // OnContentViewInflated.
            Initialize();
        }

        /// <summary>
        /// Used when the card is built with layout attributes; like the context-only constructor,
        /// it wires the list only after base construction has found the views.
        /// </summary>
        public ApprovalRuleComponent(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        protected override int ContentResourceId => Resource.Layout.approval_rule_card_component;

        protected override void OnContentViewInflated()
        {
            // The card is set to fill its parent in both directions, replacing any layout
            // parameters it had before.
            LayoutParameters = new MarginLayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent);
            SetBackgroundColor(new Color(ContextCompat.GetColor(Context, Resource.Color.mds_white)));
            
            _titleLabel = RequireViewById<MdsLabel>(Resource.Id.approval_rule_title);
            _descriptionLabel = RequireViewById<MdsLabel>(Resource.Id.description);
            _subtitleLabel = this.RequireChildWithId<MdsLabel>(Resource.Id.approvers_subtitle);
            _approversRecyclerView = this.RequireChildWithId<RecyclerView>(Resource.Id.approver_list);
            _status = RequireViewById<MdsTag>(Resource.Id.status);
            _optionButton = RequireViewById<MdsButton>(Resource.Id.option_button);
            _resetButton = RequireViewById<MdsButton>(Resource.Id.reset_button);
            _commentSectionComponent = RequireViewById<ApprovalCommentSectionComponent>(Resource.Id.approval_comment_section);
            // The drawer is created in code, not found in the layout, and is only filled when
            // there are options.
            _optionsDrawer = new OptionsDrawerComponent();
        }

        /// <summary>
        /// Texts, tag and buttons are rewritten on every call, so the card shows only the latest
        /// props. The comment section and the options drawer are the exception: while hidden, they
        /// keep whatever props they last received.
        /// </summary>
        protected override void SetPropsImpl(ApprovalRuleCardProps newProps)
        {
            _titleLabel.Text = newProps.Title;
            _descriptionLabel.Text = newProps.RuleSubtitle;
            _subtitleLabel.Text = newProps.ApproversSubtitle;
            
            _status.Text = newProps.Status.Text;
            _status.Color = newProps.Status.Color.AsMdsTagColor();

            // Both button titles are set even when the buttons end up hidden, so a later pass only
            // has to change visibility.
            _optionButton.Text = newProps.OptionButtonTitle;
            _resetButton.Text = newProps.ResetButtonTitle;

            // With no comment props the whole comment section is hidden and keeps its old props.
            if (newProps.CommentSectionProps != null)
            {
                _commentSectionComponent.SetProps(newProps.CommentSectionProps);
                _commentSectionComponent.Visibility = ViewStates.Visible;
            }
            else
            {
                _commentSectionComponent.Visibility = ViewStates.Gone;
            }

            // Only a Visible drawer state shows a button; any other state hides both option and
            // reset.
            switch (newProps.OptionsDrawerProps)
            {
                // For example, three options show the option button, hide reset and load the
                // drawer. Zero options show reset and hide the option button. In that case the
                // drawer props and any click handler from an earlier pass stay as they were.
                case OptionsDrawerProps.Visible optionsDrawerProps:
                    // Exactly one of the two buttons shows: option when there are options, reset
                    // when the list is empty.
                    var optionsEmpty = optionsDrawerProps.Options.Length == 0;
                    _optionButton.Visibility = optionsEmpty ? ViewStates.Gone : ViewStates.Visible;
                    _resetButton.Visibility = optionsEmpty ? ViewStates.Visible : ViewStates.Gone;
                    
                    if (!optionsEmpty)
                    {
                        _optionsDrawer.SetProps(optionsDrawerProps);
                        // The handler is detached before being attached, so one click runs it once.
                        _optionButton.Click -= OnOptionButtonClick;
                        _optionButton.Click += OnOptionButtonClick;
                  
                    }
                    break;

                default:
                    // Any other drawer state lands here, including null, because a type pattern
                    // never matches null.
                    _optionButton.Visibility = ViewStates.Gone;
                    _resetButton.Visibility = ViewStates.Gone;
                    break;
            }

            // Replaces the whole approver list and redraws every row.
            _adapter.SetData(newProps.Approvers);
            // SetData only swaps the stored array. This call makes the RecyclerView read ItemCount
            // again and rebind its rows; without it, the old rows would stay on screen.
            _adapter.NotifyDataSetChanged();
        }

        /// <summary>
        /// Only views looked up from the layout are passed to SafeDispose, and only on an explicit
        /// dispose; base disposal runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.SafeDispose(ref _titleLabel);
                this.SafeDispose(ref _descriptionLabel);
                this.SafeDispose(ref _subtitleLabel);
                this.SafeDispose(ref _approversRecyclerView);
                this.SafeDispose(ref _status);
                this.SafeDispose(ref _optionButton);
                this.SafeDispose(ref _resetButton);
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Opens the drawer with the card's context, showing the options from the last Visible
        /// state that had any.
        /// </summary>
        private void OnOptionButtonClick(object sender, EventArgs e) => _optionsDrawer.ShowOptions(Context);

        /// <summary>
        /// LinearLayoutManager with only a context lays the approver rows out vertically. This must
        /// run after the views are looked up, or the RecyclerView field is still null.
        /// </summary>
        private void Initialize()
        {
            _approversRecyclerView.SetAdapter(_adapter = new ApproverNameAdapter());
            _approversRecyclerView.SetLayoutManager(new LinearLayoutManager(Context));
        }


        /// <summary>
        /// Makes each approver row focusable and shows a focus drawable on it.
        /// </summary>
        private class ApproverNameViewHolder : RecyclerView.ViewHolder, ISetProps<ApproverNameProps>
        {
            /// <summary>
            /// Kept with its concrete type so SetProps can forward props without casting the base
            /// ItemView.
            /// </summary>
            private readonly ApproverNameComponent _itemView;

            public ApproverNameViewHolder(ApproverNameComponent itemView) : base(itemView)
            {
                _itemView = itemView.NotNull(nameof(itemView));
                _itemView.Focusable = true;
                _itemView.Foreground = _itemView.Context.CreateFocusableDrawable(false);
            }


            public void SetProps(ApproverNameProps newProps)
            {
                _itemView.SetProps(newProps);
            }
        }

        private class ApproverNameAdapter : RecyclerView.Adapter
        {
            /// <summary>
            /// Starts empty, so ItemCount is 0 until the first SetData.
            /// </summary>
            private ImmutableArray<ApproverNameProps> _props = ImmutableArray<ApproverNameProps>.Empty;

            public override int ItemCount => _props.Length;

            public void SetData(ImmutableArray<ApproverNameProps> props)
            {
                // Length on a default ImmutableArray throws, so the argument is checked before it
                // replaces the stored array.
                _props = props.IsInitialized(nameof(props));
            }

            public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
            {
                // Only holders created by OnCreateViewHolder below are supported.
                if (holder is not ApproverNameViewHolder viewHolder)
                {
                    throw new InvalidOperationException($"ViewHolder of type {holder.GetType()} is not supported. Holder must be of type {nameof(ApproverNameViewHolder)}");
                }

                // The position indexes the current array directly; position 2 binds the third
                // approver.
                viewHolder.SetProps(_props[position]);
            }

            /// <summary>
            /// There is only one row kind, so viewType is ignored. Each row is a new
            /// ApproverNameComponent that spans the list's width and wraps its content height.
            /// </summary>
            public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType) =>
                new ApproverNameViewHolder(new ApproverNameComponent(parent.Context)
                {
                    LayoutParameters = new MarginLayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent),
                });
        }
    }
} /* namespace Components.Droid.Features.Approvals.ApprovalRules */
