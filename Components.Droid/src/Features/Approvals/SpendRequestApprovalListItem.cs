/*
 * Draws one spend request approval row with a description, created date, date range, amount,
 * currency and three status icons. Child views are looked up once after inflation. Every label and
 * status icon is rewritten on each SetPropsImpl, so a recycled row shows nothing from its old
 * props. Tapping the row calls DidPress on the current props.
 */
namespace Components.Droid.Features.Approvals
{
	using Core.Features.Approvals;
	using Android.Content;
	using Android.Graphics;
	using Android.OS;
	using Android.Runtime;
	using Android.Util;
	using Android.Widget;
	using Android.Views;
	using AndroidX.Core.Content;
	using AndroidX.Core.View;
	using Prirotra.MobileDesignSystem.Android;
	using Helpers;
	using Java.Interop;
	using Shared;

	public class SpendRequestApprovalListItem : Component<SpendRequestApprovalListItemProps>, View.IOnClickListener
	{
		private MdsLabel _amount;
		private MdsLabel _createdDate;
		private MdsLabel _currency;
		private MdsLabel _dateRange;
		private ImageView _infoProvided;
		private ImageView _policyAlert;
		private ImageView _receiptAttached;
		private MdsLabel _spendRequestDescription;
		private ImageView _spendRequestIcon;

		public SpendRequestApprovalListItem(Context context)
			: base(context) {}

		public SpendRequestApprovalListItem(Context context, IAttributeSet attrs)
			: base(context, attrs) {}

		protected override int ContentResourceId => Resource.Layout.approvals_spend_request_list_item;

		void View.IOnClickListener.OnClick(View v)
		{
			// Does nothing until props have been set.
			if (HasProps) Props.DidPress();
		}

		protected override void OnContentViewInflated()
		{
			// Gives the row a fixed Id, then makes it screen-reader focusable as one unit so that
			// NarrationPhrase, set as ContentDescription, is read for the whole row.
			Id = Resource.Id.approval_spend_request_list_item;
			ViewCompat.SetScreenReaderFocusable(this, true);
			LayoutParameters = new MarginLayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);

			// Same regular spacing on all four sides.
			var padding = Resources.GetDimensionPixelSize(Resource.Dimension.mds_size_regular);
			SetPadding(padding, padding, padding, padding);

			_spendRequestIcon = RequireViewById<ImageView>(Resource.Id.spend_request_icon);
			_spendRequestDescription = RequireViewById<MdsLabel>(Resource.Id.spend_request_description);
			_createdDate = RequireViewById<MdsLabel>(Resource.Id.created_date);
			_dateRange = RequireViewById<MdsLabel>(Resource.Id.date_range);
			_amount = RequireViewById<MdsLabel>(Resource.Id.amount);
			_currency = RequireViewById<MdsLabel>(Resource.Id.currency);
			_policyAlert = RequireViewById<ImageView>(Resource.Id.policy_alert);
			_infoProvided = RequireViewById<ImageView>(Resource.Id.info_provided);
			_receiptAttached = RequireViewById<ImageView>(Resource.Id.receipt_attached);

			this.SetBackgroundResource(Resource.Color.mds_white);
			var ripple = new Color(ContextCompat.GetColor(Context, Resource.Color.mds_active));
			// A ripple in the active colour sits in the foreground over the white background to
			// show presses.
			Foreground = Context.CreateFocusableRippleDrawable(ripple, false);
			this.SetOnClickListener(this);
		}

		protected override void SetPropsImpl(SpendRequestApprovalListItemProps newProps)
		{
			_spendRequestDescription.Text = newProps.Description;
			_createdDate.Text = newProps.CreatedDate;
			_dateRange.Text = newProps.DateRange;
			_amount.Text = newProps.Amount;
			_currency.Text = newProps.Currency;
			// Each flag shows its icon when true and removes it from layout (Gone) when false.
			_policyAlert.Visibility = newProps.PolicyAlert ? ViewStates.Visible : ViewStates.Gone;
			_infoProvided.Visibility = newProps.InfoProvided ? ViewStates.Visible : ViewStates.Gone;
			_receiptAttached.Visibility = newProps.ReceiptAttached ? ViewStates.Visible : ViewStates.Gone;

			ContentDescription = newProps.NarrationPhrase;
		}

		protected override void Dispose(bool disposing)
		{
			// Children are released only on explicit disposal, and only while the Java peer still
			// exists.
			if (disposing && Handle != System.IntPtr.Zero)
			{
				this.SafeDispose(ref _spendRequestIcon);
				this.SafeDispose(ref _spendRequestDescription);
				this.SafeDispose(ref _createdDate);
				this.SafeDispose(ref _dateRange);
				this.SafeDispose(ref _amount);
				this.SafeDispose(ref _currency);
				this.SafeDispose(ref _policyAlert);
				this.SafeDispose(ref _infoProvided);
				this.SafeDispose(ref _receiptAttached);
			}

			base.Dispose(disposing);
		}
	}
}
