/*
 * Switches one approval screen between an expense list, a spend-request list, a loading indicator
 * and an empty view, depending on which ApprovalListProps subtype arrives. SetPropsImpl first
 * feeds the matching child and sets the list visibility, then a second step calls ShowEmptyView or
 * ShowLoading to settle the indicator and the empty view. The last Data seen for each list is
 * kept, so a list scrolls back to its top only when its data changes.
 */
namespace Components.Droid.Features.Approvals
{
	using Android.Content;
	using Android.Util;
	using Android.Views;
	using Core.Features.Approvals;
	using Prirotra;
	using Prirotra.MobileDesignSystem.Android.Loading;
	using Helpers;
	using Shared;

	public class ApprovalStateList : Component<ApprovalListProps>
	{
		private EmptyView _emptyView;
		private ExpenseApprovalList _expenseApprovalList;
		/// <summary>
		/// Last Data passed to each list, compared with object.Equals to decide whether to reset
		/// the scroll position; both start null, so the first loaded props with non-null Data
		/// scroll to the top.
		/// </summary>
		private IVirtualizedArray<ExpenseApprovalListItemProps> _lastExpenseApprovalListItemPropsData;
		private IVirtualizedArray<SpendRequestApprovalListItemProps> _lastSpendRequestApprovalListItemPropsData;
		private MdsLoading _loadingIndicator;
		private SpendRequestApprovalList _spendRequestApprovalList;

		public ApprovalStateList(Context context)
			: base(context) {}

		public ApprovalStateList(Context context, IAttributeSet attrs)
			: base(context, attrs) {}

		protected override int ContentResourceId => Resource.Layout.approval_state_list;

		protected override void OnContentViewInflated()
		{
			_expenseApprovalList = RequireViewById<ExpenseApprovalList>(Resource.Id.approval_expense_list);
			_spendRequestApprovalList = RequireViewById<SpendRequestApprovalList>(Resource.Id.approval_spend_request_list);

			_loadingIndicator = RequireViewById<MdsLoading>(Resource.Id.loading_indicator);
			_emptyView = RequireViewById<EmptyView>(Resource.Id.empty_view);
		}

		protected override void SetPropsImpl(ApprovalListProps newProps)
		{
			newProps.NotNull(nameof(newProps));

			switch (newProps)
			{
				case ApprovalListProps.LoadedExpenseApproval loadedExpenseApproval:
				{
					_expenseApprovalList.SetProps(loadedExpenseApproval);
					_spendRequestApprovalList.Visibility = ViewStates.Gone;
					_expenseApprovalList.Visibility = ViewStates.Visible;

					// Re-sending the same Data keeps the user's scroll position, while new Data
					// resets the list to its first row.
					if (!object.Equals(_lastExpenseApprovalListItemPropsData, loadedExpenseApproval.Data))
					{
						_lastExpenseApprovalListItemPropsData = loadedExpenseApproval.Data;
						_expenseApprovalList.ScrollToPosition(0);
					}

					break;
				}
				case ApprovalListProps.LoadedSpendRequestApproval loadedSpendRequestApprovalProps:
				{
					_spendRequestApprovalList.SetProps(loadedSpendRequestApprovalProps);
					_expenseApprovalList.Visibility = ViewStates.Gone;
					_spendRequestApprovalList.Visibility = ViewStates.Visible;

					if (!object.Equals(_lastSpendRequestApprovalListItemPropsData, loadedSpendRequestApprovalProps.Data))
					{
						_lastSpendRequestApprovalListItemPropsData = loadedSpendRequestApprovalProps.Data;
						_spendRequestApprovalList.ScrollToPosition(0);
					}

					break;
				}
				case ApprovalListProps.Empty emptyApprovalListProps:
				{
					_emptyView.Clickable = false;
					_emptyView.SetProps(emptyApprovalListProps.Data);
					break;
				}
				default:
				{
					// Reached for Loading and for any other subtype; the 'as' cast leaves the
					// description null for props that are not Loading.
					_loadingIndicator.ContentDescription = (newProps as ApprovalListProps.Loading)?.AnnouncementPhrase;
					break;
				}
			}

			// Runs after the switch so it can settle the remaining views: for loaded props,
			// ShowLoading(false) leaves the list visibility set above untouched and only hides the
			// indicator and the empty view.
			if (newProps is ApprovalListProps.Empty)
			{
				ShowEmptyView();
			}
			else
			{
				ShowLoading(newProps is ApprovalListProps.Loading);
			}
		}

		private void ShowEmptyView()
		{
			_expenseApprovalList.Visibility = ViewStates.Gone;
			_spendRequestApprovalList.Visibility = ViewStates.Gone;
			_loadingIndicator.Visibility = ViewStates.Gone;
			_emptyView.Visibility = ViewStates.Visible;
			// Stops the indicator's animation as well as hiding it.
			_loadingIndicator.Loading = false;
		}

		/// <summary>
		/// When loading, hides both lists and shows the indicator; otherwise hides only the
		/// indicator. The empty view is hidden in both cases.
		/// </summary>
		private void ShowLoading(bool loading)
		{
			_loadingIndicator.Loading = loading;
			if (loading)
			{
				_expenseApprovalList.Visibility = ViewStates.Gone;
				_spendRequestApprovalList.Visibility = ViewStates.Gone;
				_loadingIndicator.Visibility = ViewStates.Visible;
			}
			else
			{
				_loadingIndicator.Visibility = ViewStates.Gone;
			}

			_emptyView.Visibility = ViewStates.Gone;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.SafeDispose(ref _loadingIndicator);
				this.SafeDispose(ref _expenseApprovalList);
				this.SafeDispose(ref _spendRequestApprovalList);
			}

			base.Dispose(disposing);
		}
	}
}
