/*
 * Draws one expense approval row: merchant group icon, description, a cash-or-card line with its
 * icon, last action date, amount, currency and four status icons. The layout is inflated once and
 * its child views are cached in OnContentViewInflated. SetPropsImpl then rewrites every label and
 * status icon, so a reused row keeps nothing from its previous props. A tap on the row calls the
 * props' DidPress, and NarrationPhrase becomes the content description that screen readers
 * announce for the whole row.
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
	using Shared.Mcg;

	public class ExpenseApprovalListItem : Component<ExpenseApprovalListItemProps>, View.IOnClickListener
	{
		private MdsLabel _amount;
		private MdsLabel _cashOrCardInfo;
		private MdsLabel _currency;
		private ImageView _disputed;
		private MdsLabel _expenseDescription;
		private McgIconComponent _expenseIcon;
		private ImageView _infoProvided;
		private MdsLabel _lastActionDate;
		private ImageView _policyAlert;
		private ImageView _receiptAttached;

		public ExpenseApprovalListItem(Context context)
			: base(context) {}

		public ExpenseApprovalListItem(Context context, IAttributeSet attrs)
			: base(context, attrs) {}

		protected override int ContentResourceId => Resource.Layout.approvals_expense_list_item;

		void View.IOnClickListener.OnClick(View v)
		{
			// Taps made before the first props are set are ignored.
			if (HasProps) Props.DidPress();
		}

		protected override void OnContentViewInflated()
		{
			Id = Resource.Id.approval_expense_list_item;
			// Lets screen readers focus the row as one unit, which is read through the
			// ContentDescription set in SetPropsImpl.
			ViewCompat.SetScreenReaderFocusable(this, true);
			// Full width, with the height sized to the content.
			LayoutParameters = new MarginLayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);

			var padding = Resources.GetDimensionPixelSize(Resource.Dimension.mds_size_regular);
			SetPadding(padding, padding, padding, padding);

			_expenseIcon = RequireViewById<McgIconComponent>(Resource.Id.expense_icon);
			_expenseDescription = RequireViewById<MdsLabel>(Resource.Id.expense_description);
			_cashOrCardInfo = RequireViewById<MdsLabel>(Resource.Id.cash_card_info);
			_lastActionDate = RequireViewById<MdsLabel>(Resource.Id.last_action_date);
			_amount = RequireViewById<MdsLabel>(Resource.Id.amount);
			_currency = RequireViewById<MdsLabel>(Resource.Id.currency);
			_disputed = RequireViewById<ImageView>(Resource.Id.disputed);
			_policyAlert = RequireViewById<ImageView>(Resource.Id.policy_alert);
			_infoProvided = RequireViewById<ImageView>(Resource.Id.info_provided);
			_receiptAttached = RequireViewById<ImageView>(Resource.Id.receipt_attached);

			// White background, with a ripple in the active colour drawn on top as press feedback.
			this.SetBackgroundResource(Resource.Color.mds_white);
			var ripple = new Color(ContextCompat.GetColor(Context, Resource.Color.mds_active));
			Foreground = Context.CreateFocusableRippleDrawable(ripple, false);
			this.SetOnClickListener(this);
		}

		protected override void SetPropsImpl(ExpenseApprovalListItemProps newProps)
		{
			_expenseIcon.SetProps(newProps.MerchantGroupIcon);
			_expenseDescription.Text = newProps.Description;
			// The cash-or-card icon goes to the left of the label; the top, right and bottom
			// drawables are cleared with null.
			_cashOrCardInfo.SetCompoundDrawablesWithIntrinsicBounds(ContextCompat.GetDrawable(Context, Context.ToImageResourceId(newProps.CashOrCardIconName)),
			                                                        null,
			                                                        null,
			                                                        null);
			_cashOrCardInfo.Text = newProps.CashOrCardInfo;
			_lastActionDate.Text = newProps.LastActionDate;
			_amount.Text = newProps.Amount;
			_currency.Text = newProps.Currency;
			// Gone removes a hidden status icon from layout, so it takes no space in the row.
			_disputed.Visibility = newProps.Disputed ? ViewStates.Visible : ViewStates.Gone;
			_policyAlert.Visibility = newProps.PolicyAlert ? ViewStates.Visible : ViewStates.Gone;
			_infoProvided.Visibility = newProps.InfoProvided ? ViewStates.Visible : ViewStates.Gone;
			_receiptAttached.Visibility = newProps.ReceiptAttached ? ViewStates.Visible : ViewStates.Gone;

			ContentDescription = newProps.NarrationPhrase;
		}

		protected override void Dispose(bool disposing)
		{
			// A zero Handle means no Java peer remains, and in that case the children are not
			// touched.
			if (disposing && Handle != System.IntPtr.Zero)
			{
				this.SafeDispose(ref _expenseIcon);
				this.SafeDispose(ref _expenseDescription);
				this.SafeDispose(ref _cashOrCardInfo);
				this.SafeDispose(ref _lastActionDate);
				this.SafeDispose(ref _amount);
				this.SafeDispose(ref _currency);
				this.SafeDispose(ref _disputed);
				this.SafeDispose(ref _policyAlert);
				this.SafeDispose(ref _infoProvided);
				this.SafeDispose(ref _receiptAttached);
			}

			base.Dispose(disposing);
		}
	}
}
