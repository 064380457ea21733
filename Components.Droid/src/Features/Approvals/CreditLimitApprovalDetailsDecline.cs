/*
 * Shows a decline form for a credit limit approval, made of a multiline comments field, a bottom
 * action bar and a full-screen loading overlay. Props supply every displayed value. Comment edits
 * flow back through Props.DidEndEditingComments when editing ends, and tapping the primary button
 * only drops focus from the field.
 */
namespace Components.Droid.Features.Approvals
{
	using System.Diagnostics.CodeAnalysis;
	using AndroidX.Core.Content;
	using Android.Content;
	using Android.Util;
	using Android.Views;
	using Shared.BottomActionBar;
	using Core.Features.Approvals;
	using DesignSystem;
	using Prirotra;
	using Prirotra.MobileDesignSystem.Android;
	using Prirotra.MobileDesignSystem.Android.Loading;
	using Helpers;
	using Shared;

	public class CreditLimitApprovalDetailsDecline : Component<CreditLimitApprovalsDeclinePageProps>
	{
		private BottomActionBarComponent _bottomActionBar;
		private MdsMultilineInputField _comments;
		[NotNull] private MdsLoading _loading;

		public CreditLimitApprovalDetailsDecline(Context context)
			: base(context) {}

		public CreditLimitApprovalDetailsDecline(Context context, IAttributeSet attrs)
			: base(context, attrs) {}

		protected override int ContentResourceId => Resource.Layout.credit_limit_approval_details_decline_page;

		protected override void OnContentViewInflated()
		{
			Background = ContextCompat.GetDrawable(Context, Resource.Color.mds_canvas);

			_loading = RequireViewById<MdsLoading>(Resource.Id.fullscreen_loading);
			_comments = RequireViewById<MdsMultilineInputField>(Resource.Id.comments);
			_bottomActionBar = RequireViewById<BottomActionBarComponent>(Resource.Id.bottom_action_bar);

			// The handlers attached here are detached in Dispose, so each subscription lasts only
			// as long as the view.
			_comments.EditEnded += DidEndEditingComments;
			_bottomActionBar.DidTapPrimaryButton += DidTapSubmit;
		}

		protected override void SetPropsImpl(CreditLimitApprovalsDeclinePageProps newProps)
		{
			newProps.NotNull(nameof(newProps));
			_comments.Hint = newProps.CommentsPlaceholder;
			_comments.Text = newProps.Comments;
			_comments.MaxInputLength = newProps.CommentsMaxLength;
			_comments.Error = newProps.ErrorText;

			_bottomActionBar.SetProps(newProps.BottomActionBarProps);
			// IsProcessing drives both the overlay's visibility and its animation, so the two stay
			// in step.
			_loading.Visibility = newProps.IsProcessing ? ViewStates.Visible : ViewStates.Gone;
			_loading.Loading = newProps.IsProcessing;
			_loading.AccessibilityText = newProps.LoadingNarrationPhrase;
		}

		private void DidEndEditingComments(string comments)
		{
			// Called before Props is read, so an edit event that reaches a disposed component is
			// checked first.
			JObjectExtensions.EnsureNotDisposed(this);
			Props.DidEndEditingComments(comments);
		}

		/// <summary>
		/// Only clears focus from the comments field; no props callback is made here.
		/// </summary>
		private void DidTapSubmit() => _comments.ClearFocus();

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The lambdas unhook the event handlers as part of releasing each child.
				this.SafeDispose(ref _comments, x => x.EditEnded -= DidEndEditingComments);
				this.SafeDispose(ref _loading);
				this.SafeDispose(ref _bottomActionBar, x => x.DidTapPrimaryButton -= DidTapSubmit);
			}

			base.Dispose(disposing);
		}
	}
}
