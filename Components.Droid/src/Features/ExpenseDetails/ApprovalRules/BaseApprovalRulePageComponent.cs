/*
 * Base for pages that show an approval rule's title, its comment thread, an empty state, a comment
 * input with a send button, and a loading indicator. Subclasses choose the props type.
 * SetPropsImpl acts only when the props are an ApprovalRulePageBaseProps and returns without
 * changes otherwise. Sending from the button or from the keyboard's done or enter key clears the
 * field, hides the keyboard and passes the typed text to DidTapSendButton. The comment list is
 * scrolled to its last item after each update and whenever its bottom edge moves.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.Core.Content;
using Common.Core.Helpers;
using Components.Core.Features.Expense;
using Components.Droid.Features.Shared;
using Components.Droid.Helpers;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.MobileDesignSystem.Android.Loading;
using Resource = _Microsoft.Android.Resource.Designer.Resource;

namespace Components.Droid.Features.ExpenseDetails.ApprovalRules
{
    public abstract class BaseApprovalRulePageComponent<TProps> : Component<TProps> where TProps : class
    {
        private ApprovalRuleComments _approvalRuleComments = default!;
        private MdsLabel _approvalRuleLabel = default!;
        private MdsInputField _commentField = default!;
        private EmptyView _emptyView = default!;
        private MdsLoading _loadingIndicator = default!;
        private MdsButton _submitCommentButton = default!;

        public BaseApprovalRulePageComponent(Context context) : base(context)
        {
        }

        public BaseApprovalRulePageComponent(Context context, IAttributeSet? attrs) : base(context, attrs)
        {
        }

        protected override int ContentResourceId => Resource.Layout.approval_rule_page;

        protected override void OnContentViewInflated()
        {
            // The page fills its parent in both directions and gets its background from the design
            // system's white colour.
            LayoutParameters = new MarginLayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            SetBackgroundColor(new Android.Graphics.Color(ContextCompat.GetColor(Context, Resource.Color.mds_white)));

            _approvalRuleLabel = this.RequireChildWithId<MdsLabel>(Resource.Id.approval_rule_label);
            _approvalRuleComments = this.RequireChildWithId<ApprovalRuleComments>(Resource.Id.approval_rule_comments);
            _commentField = base.RequireViewById<MdsInputField>(Resource.Id.comment_field);
            _submitCommentButton = base.RequireViewById<MdsButton>(Resource.Id.submit_comment_button);
            _emptyView = base.RequireViewById<EmptyView>(Resource.Id.empty_view);
            _loadingIndicator = base.RequireViewById<MdsLoading>(Resource.Id.loading_indicator);

            // Every handler attached here is detached in Dispose through the cleanup delegate
            // passed with its view.
            _submitCommentButton.Click += SubmitCommentButtonOnClick;
            _approvalRuleComments.LayoutChange += OnRecyclerViewLayoutChange;
            _commentField.EditText!.EditorAction += OnCommentFieldEditorAction;
        }

        protected override void SetPropsImpl(TProps props)
        {
            // Props of any other type leave the page unchanged.
            if (props is not ApprovalRulePageBaseProps approvalProps)
            {
                return;
            }
            // Add title
            _approvalRuleLabel.Text = approvalProps.Title;
            // RecyclerView of comments
            _approvalRuleComments.SetProps(approvalProps.ApprovalCommentListProps);

            // Comment input
            _commentField.MaxInputLength = approvalProps.CharacterLimit;
            _commentField.Hint = approvalProps.CommentHint;
            // With Done as the IME action, the keyboard's action key raises EditorAction with
            // ImeAction.Done, which OnCommentFieldEditorAction treats as a send.
            _commentField.ImeOptions = ImeAction.Done;

            // Button
            _submitCommentButton.Text = approvalProps.SendButtonTitle;

            // Scrolls to the last adapter position, the item count minus one; with 5 comments that
            // is position 4.
            ScrollRecyclerViewToEnd();
            // The empty view is shown only when there are no comments, and its props are applied
            // only in that case.
            var emptyViewVisibility = approvalProps.ApprovalCommentListProps.Comments.Length == 0;
            _emptyView.Visibility = emptyViewVisibility ? ViewStates.Visible : ViewStates.Gone;
            if (emptyViewVisibility)
            {
                _emptyView.SetProps(approvalProps.EmptyViewProps);
            }

            // Read-only props hide both the comment input and the send button.
            if (approvalProps.ReadOnly)
            {
                _commentField.Visibility = ViewStates.Gone;
                _submitCommentButton.Visibility = ViewStates.Gone;
            }
        }

        private void ScrollRecyclerViewToEnd() => _approvalRuleComments.ScrollToPosition(_approvalRuleComments.GetAdapter()!.ItemCount - 1);

        private void OnRecyclerViewLayoutChange(object? sender, LayoutChangeEventArgs e)
        {
            // Only a change of the list's bottom edge triggers a scroll; other layout passes are
            // ignored.
            if (e.Bottom != e.OldBottom)
            {
                ScrollRecyclerViewToEnd();
            }
        }

        private void SubmitCommentButtonOnClick(object? sender, EventArgs e)
        {
            // The text is captured before the field is cleared. The field is cleared and the
            // keyboard hidden even when nothing is sent, because the callback fires only for
            // non-empty text once props exist.
            var commentValue = _commentField.Text;
            _commentField.Text = string.Empty;
            _commentField.ClearFocus();
            var imm = InputMethodManager.FromContext(Context);
            imm!.HideSoftInputFromWindow(_commentField.WindowToken, HideSoftInputFlags.None);
            if (HasProps && !string.IsNullOrEmpty(commentValue) && Props is ApprovalRulePageBaseProps props)
            {
                props.DidTapSendButton(commentValue);
            }
        }

        private void OnCommentFieldEditorAction(object? sender, TextView.EditorActionEventArgs e)
        {
            // Goes on only for ImeAction.Done or a key-down event of the Enter key, so, for
            // example, an Enter key-up with any other action id returns here without sending.
            if (e.ActionId != ImeAction.Done && (e.Event?.KeyCode != Keycode.Enter || e.Event.Action != KeyEventActions.Down))
            {
                return;
            }
            SubmitCommentButtonOnClick(null, EventArgs.Empty);
        }

        /// <summary>
        /// Visibility and the indicator's Loading flag are always switched together so they stay in
        /// step.
        /// </summary>
        public void ShowLoading(bool loading)
        {
            if (loading)
            {
                _loadingIndicator.Visibility = ViewStates.Visible;
                _loadingIndicator.Loading = true;
            }
            else
            {
                _loadingIndicator.Visibility = ViewStates.Gone;
                _loadingIndicator.Loading = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Common.Core.Helpers.DisposableExtensions.CleanlyDispose(ref _approvalRuleLabel, null);
                Common.Core.Helpers.DisposableExtensions.CleanlyDispose(ref _loadingIndicator, null);
                Common.Core.Helpers.DisposableExtensions.CleanlyDispose(ref _commentField, field =>
                {
                    field.EditText!.EditorAction -= OnCommentFieldEditorAction;
                });
                Common.Core.Helpers.DisposableExtensions.CleanlyDispose(ref _submitCommentButton, button => button.Click -= SubmitCommentButtonOnClick);
                Common.Core.Helpers.DisposableExtensions.CleanlyDispose(ref _approvalRuleComments, comments => comments.LayoutChange -= OnRecyclerViewLayoutChange);
            }

            base.Dispose(disposing);
        }
    }
}
