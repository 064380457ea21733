/*
 * Shows an approval card: an MdsCard that hosts one private content view, inflated from the
 * approval_card layout, and forwards every SetProps call to it. The content view fills in a title,
 * an add-comment button and up to two approval comments. It reports button taps back through the
 * props' DidPressAddComment callback. Both the card and its content release their child views on
 * dispose before the base class runs its own disposal.
 */
#nullable enable
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.Core.View;
using Components.Core.Features.ExpenseDetails.PropsObjects;
using Components.Core.Features.Expense;
using Components.Droid.Helpers;
using Components.Droid.Features.Shared;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.Redux;

namespace Components.Droid.Features.ExpenseDetails
{
    public class ApprovalCard : MdsCard, ISetProps<ApprovalCardProps>
    {
        private ApprovalCardContent _content;

        /// <summary>
        /// Both constructors build the content right away, so _content exists before SetProps can
        /// be called.
        /// </summary>
        public ApprovalCard(Context context) : base(context) { CreateContent(context); }
        public ApprovalCard(Context context, IAttributeSet? attrs) : base(context, attrs) { CreateContent(context); }

        /// <summary>
        /// Refuses to run after disposal, then hands the props straight to the content view, which
        /// does all the view updates.
        /// </summary>
        public void SetProps(ApprovalCardProps newProps) {
            this.EnsureNotDisposed();
            _content.SetProps(newProps);
        }

        private void CreateContent(Context context) {
            _content = new ApprovalCardContent(context) {
                LayoutParameters = new ViewGroup.MarginLayoutParams(
                    ViewGroup.LayoutParams.MatchParent,
                    ViewGroup.LayoutParams.WrapContent)
            };

            AddView(_content);

            // Clears the card's own content padding so the content view, sized MatchParent wide
            // and WrapContent tall, sits directly against the card edges.
            SetContentPadding(0, 0, 0, 0);
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                Common.Core.Helpers.DisposableExtensions.CleanlyDispose(ref _content);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Inner view that owns the inflated layout and is also the click listener for the
        /// add-comment button.
        /// </summary>
        private class ApprovalCardContent : Component<ApprovalCardProps>, View.IOnClickListener
        {
            private MdsButton _addComment;
            private ApprovalCommentComponent _firstApproval;
            private ApprovalCommentComponent _secondApproval;
            private Group _secondCommentGroup;
            private MdsLabel _title;

            public ApprovalCardContent(Context context) : base(context) { }
            protected override int ContentResourceId => Resource.Layout.approval_card;

            /// <summary>
            /// Taps before the first SetProps are ignored, because Props is only read when HasProps
            /// is true.
            /// </summary>
            void View.IOnClickListener.OnClick(View? b) {
                if (HasProps) {
                    Props.DidPressAddComment();
                }
            }

            /// <summary>
            /// Runs once the layout is inflated; the fields set here are the ones SetPropsImpl
            /// later writes to.
            /// </summary>
            protected override void OnContentViewInflated() {
                _title = this.RequireChildWithId<MdsLabel>(Resource.Id.title_label);
                _addComment = this.RequireChildWithId<MdsButton>(Resource.Id.add_comment_button);
                _firstApproval = this.RequireChildWithId<ApprovalCommentComponent>(Resource.Id.first_approval_comment);
                _secondApproval = this.RequireChildWithId<ApprovalCommentComponent>(Resource.Id.second_approval_comment);
                _secondCommentGroup = this.RequireChildWithId<Group>(Resource.Id.second_comment_group);

                _addComment.SetOnClickListener(this);

                // Marks the title as a heading so screen readers can jump to it.
                ViewCompat.SetAccessibilityHeading(_title, true);
            }

            protected override void SetPropsImpl(ApprovalCardProps newProps) {
                _title.Text = newProps.Title;
                _addComment.Text = newProps.AddCommentLabel;

                // Visibility follows the comment count: 0 hides both, 1 shows only the first and 2
                // shows both; above 2 only the first is shown, because the second check is an
                // exact match.
                _firstApproval.Visibility = newProps.Comments.Length >= 1 ? ViewStates.Visible : ViewStates.Gone;
                // The second comment is toggled through a ConstraintLayout Group, whose referenced
                // views all take on its visibility.
                _secondCommentGroup.Visibility = newProps.Comments.Length == 2 ? ViewStates.Visible : ViewStates.Gone;

                // Props are only pushed into comment views that are shown, so a hidden comment
                // keeps whatever it displayed before.
                if (newProps.Comments.Length >= 1) {
                    _firstApproval.SetProps(newProps.Comments[0]);
                }
                if (newProps.Comments.Length == 2) {
                    _secondApproval.SetProps(newProps.Comments[1]);
                }
            }

            protected override void Dispose(bool disposing) {
                if (disposing) {
                    Common.Core.Helpers.DisposableExtensions.CleanlyDispose(ref _title);
                    Common.Core.Helpers.DisposableExtensions.CleanlyDispose(ref _addComment);
                    Common.Core.Helpers.DisposableExtensions.CleanlyDispose(ref _firstApproval);
                    Common.Core.Helpers.DisposableExtensions.CleanlyDispose(ref _secondApproval);
                    Common.Core.Helpers.DisposableExtensions.CleanlyDispose(ref _secondCommentGroup);
                }
                base.Dispose(disposing);
            }
        }
    }
}
