/*
 * Renders one approval comment: a speech-bubble icon, the author, a timestamp and the comment
 * text, inflated from the approval_comment_component layout. After inflation it resolves its four
 * child views and pads itself on all sides. Each SetProps then refreshes the icon and labels and
 * rebuilds a single spoken description, so a screen reader treats the whole comment as one
 * focusable item.
 */
using Android.Content;
using Android.Util;
using Android.Widget;
using AndroidX.Core.View;
using Components.Core.Features.Expense;
using Components.Droid.Helpers;
using Components.Droid.Features.Shared;
using Prirotra.MobileDesignSystem.Android;

namespace Components.Droid.Features.ExpenseDetails
{
    public class ApprovalCommentComponent : Component<ApprovalCommentProps>
    {
        private MdsLabel _authorLabel;
        private MdsLabel _commentLabel;
        private ImageView _speechBubbleImage;
        private MdsLabel _timestampLabel;

        public ApprovalCommentComponent(Context context) : base(context) {
            InitComponent();
        }

        public ApprovalCommentComponent(Context context, IAttributeSet attrs) : base(context, attrs) {
            InitComponent();
        }

        protected override int ContentResourceId => Resource.Layout.approval_comment_component;

        private void InitComponent() {
            // Makes the component itself a screen-reader focus stop, which lets the
            // ContentDescription built in SetPropsImpl be read as one unit.
            ViewCompat.SetScreenReaderFocusable(this, screenReaderFocusable: true);
        }

        protected override void OnContentViewInflated() {
            _speechBubbleImage = this.RequireChildWithId<ImageView>(Resource.Id.bubble_image);
            _authorLabel = this.RequireChildWithId<MdsLabel>(Resource.Id.author_label);
            _timestampLabel = this.RequireChildWithId<MdsLabel>(Resource.Id.timestamp_label);
            _commentLabel = this.RequireChildWithId<MdsLabel>(Resource.Id.comment_label);

            // The same regular size is used as padding on all four sides.
            int padding = Resources.GetDimensionPixelSize(Resource.Dimension.mds_size_regular);
            SetPadding(padding, padding, padding, padding);
        }

        protected override void SetPropsImpl(ApprovalCommentProps newProps) {
            // IsBubbleOpaque picks the filled bubble drawable, otherwise the empty one is used.
            int resource = newProps.IsBubbleOpaque ? Resource.Drawable.bubble_filled : Resource.Drawable.bubble_empty;

            _speechBubbleImage.SetImageResource(resource);
            _authorLabel.Text = newProps.Author;
            _timestampLabel.Text = newProps.Timestamp;
            _commentLabel.Text = newProps.Comment;

            // With no narration phrase only the author is used; otherwise the phrase goes first,
            // e.g. phrase P and author A give " P, A".
            var commentIconNarrationPhrase = string.IsNullOrEmpty(newProps.CommentIconNarrationPhrase) ? 
                                             newProps.Author : 
                                             $" {newProps.CommentIconNarrationPhrase}, {newProps.Author}";
            
            // Joins the pieces with commas: author A, timestamp T, comment C and no phrase give "
            // A, T, C"; with phrase P the result is "  P, A, T, C", with two leading spaces.
            ContentDescription = $" {commentIconNarrationPhrase}, {newProps.Timestamp}, {newProps.Comment}";
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                Common.Core.Helpers.DisposableExtensions.CleanlyDispose(ref _authorLabel);
                Common.Core.Helpers.DisposableExtensions.CleanlyDispose(ref _commentLabel);
                Common.Core.Helpers.DisposableExtensions.CleanlyDispose(ref _timestampLabel);
                Common.Core.Helpers.DisposableExtensions.CleanlyDispose(ref _speechBubbleImage);
            }
            base.Dispose(disposing);
        }
    }
}
