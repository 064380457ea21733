/*
 * Shows the latest approval comment with a button for showing all comments beneath it. After
 * approval_comment_section_component is inflated, the nested ApprovalCommentComponent and the
 * button are cached. Each props update forwards the comment to the nested component and sets
 * whether the button appears.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Components.Core.Features.Approvals.ApprovalRule;
using Components.Droid.Helpers;
using Components.Droid.Features.ExpenseDetails;
using Components.Droid.Features.Shared;
using Prirotra.MobileDesignSystem.Android;

namespace Components.Droid.Features.Approvals.ApprovalRules
{
    public class ApprovalCommentSectionComponent : Component<ApprovalCommentSectionProps>
    {
        private ApprovalCommentComponent _commentComponent;
        private MdsButton _showAllComments;

        public ApprovalCommentSectionComponent(Context context) : base(context)
        {
        }

        public ApprovalCommentSectionComponent(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected override int ContentResourceId => Resource.Layout.approval_comment_section_component;

        protected override void OnContentViewInflated()
        {
            _commentComponent = RequireViewById<ApprovalCommentComponent>(Resource.Id.latest_approval_comment);
            _showAllComments = RequireViewById<MdsButton>(Resource.Id.show_comments_button);
        }

        protected override void SetPropsImpl(ApprovalCommentSectionProps newProps)
        {
            // The comment's own props go unchanged to the child component, which renders them;
            // this section only decides whether the button is shown.
            _commentComponent.SetProps(newProps.Comment);
            // When HasMoreThanOneComment is false the button is set to Gone rather than Invisible,
            // so it takes no layout space and leaves no blank gap.
            _showAllComments.Visibility = newProps.HasMoreThanOneComment ? ViewStates.Visible : ViewStates.Gone;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Both cached child views are released when disposing explicitly, before the base
                // class does its own cleanup.
                this.SafeDispose(ref _showAllComments);
                this.SafeDispose(ref _commentComponent);
            }
            base.Dispose(disposing);
        }
    }
} /* namespace Components.Droid.Features.Approvals.ApprovalRules */
