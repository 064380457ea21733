/*
 * Renders loaded expense approvals in a recycler list whose rows are ExpenseApprovalListItem
 * views, with sticky section headers. The header decoration reads the current props through
 * ExpenseApprovalListSectionCallback, which starts a new section wherever GroupKey changes and
 * titles it with that row's CardholderName.
 */
namespace Components.Droid.Features.Approvals
{
	using System.Diagnostics.CodeAnalysis;
	using Android.Content;
	using Android.Util;
	using Android.Views;
	using AndroidX.RecyclerView.Widget;
	using ControlHelpers.RecyclerView;
	using Core.Features.Approvals;
	using DesignSystem;
	using Helpers;

	public class ExpenseApprovalList : BasicList<ApprovalListProps.LoadedExpenseApproval, ExpenseApprovalListItemProps, ExpenseApprovalListItem>
	{
		public ExpenseApprovalList(Context context)
			: base(context) {}

		public ExpenseApprovalList(Context context, IAttributeSet attrs)
			: base(context, attrs) {}

		/// <summary>
		/// The callback holds a single props instance, so a new decoration is built on each props
		/// change to keep the headers in step with the data.
		/// </summary>
		protected override bool CreateNewDecorationOnPropsChange => true;

		public override VirtualizedDataAdapter<ExpenseApprovalListItemProps, ExpenseApprovalListItem> CreateAdapter()
			=> new ApprovalsAdapter();

		protected override RecyclerView.ItemDecoration CreateDecoration(ApprovalListProps.LoadedExpenseApproval props)
		{
			var circleLetterPadding = Context.Resources.GetDimensionPixelSize(Resource.Dimension.mds_size_regular);
			var verticalMargin = Context.Resources.GetDimensionPixelSize(Resource.Dimension.mds_size_small);
			var circleLetterWidth = Context.Resources.GetDimensionPixelSize(Resource.Dimension.circle_letter_diameter);

			// Header height: 46 dp converted to pixels for this display.
			var compactListItemHeight = UIHelper.ToPx(Context, 46);

			// The last argument is the sum of the regular size, the small size and the circle
			// letter diameter.
			return new StickyHeaderDecoration(Context,
			                                  (int)compactListItemHeight,
			                                  new ExpenseApprovalListSectionCallback(props),
			                                  true,
			                                  circleLetterPadding + verticalMargin + circleLetterWidth);
		}

		private class ApprovalsAdapter : VirtualizedDataAdapter<ExpenseApprovalListItemProps, ExpenseApprovalListItem>
		{
			public override ExpenseApprovalListItem CreateItemView(ViewGroup parent) => new ExpenseApprovalListItem(parent.Context);
		}

		public class ExpenseApprovalListSectionCallback : StickyHeaderDecoration.ISectionCallback
		{
			private readonly ApprovalListProps.LoadedExpenseApproval _props;

			public ExpenseApprovalListSectionCallback(ApprovalListProps.LoadedExpenseApproval props)
			{
				_props = props;
			}

			public string GetSectionHeader(int position)
			{
				// Positions past the end get an empty header instead of an index error.
				return position >= _props.Data.Length ? string.Empty : _props.Data[position].CardholderName;
			}

			public bool IsSection(int position)
			{
				// Example: GroupKeys A, A, B give sections at 0 and 2. Position 0 is always a
				// section, even with empty data, while other positions past the end are not.
				return position == 0 || position < _props.Data.Length && !_props.Data[position].GroupKey.Equals(_props.Data[position - 1].GroupKey);
			}
		}
	}
}
