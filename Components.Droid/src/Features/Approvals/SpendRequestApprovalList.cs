/*
 * Renders loaded spend request approvals in a recycler list of SpendRequestApprovalListItem rows
 * with sticky section headers. SpendRequestApprovalListSectionCallback answers the decoration from
 * the props it was built with. A section begins at row 0 and at each row whose GroupKey differs
 * from the row before, and it is headed by that row's CardholderName.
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

	public class SpendRequestApprovalList : BasicList<ApprovalListProps.LoadedSpendRequestApproval, SpendRequestApprovalListItemProps, SpendRequestApprovalListItem>
	{
		public SpendRequestApprovalList(Context context)
			: base(context) {}

		public SpendRequestApprovalList(Context context, IAttributeSet attrs)
			: base(context, attrs) {}

		/// <summary>
		/// Rebuilding the decoration on every props change replaces the callback, which would
		/// otherwise keep reading the old Data.
		/// </summary>
		protected override bool CreateNewDecorationOnPropsChange => true;

		public override VirtualizedDataAdapter<SpendRequestApprovalListItemProps, SpendRequestApprovalListItem> CreateAdapter()
			=> new ApprovalsAdapter();

		protected override RecyclerView.ItemDecoration CreateDecoration(ApprovalListProps.LoadedSpendRequestApproval props)
		{
			var circleLetterPadding = Context.Resources.GetDimensionPixelSize(Resource.Dimension.mds_size_regular);
			var verticalMargin = Context.Resources.GetDimensionPixelSize(Resource.Dimension.mds_size_small);
			var circleLetterWidth = Context.Resources.GetDimensionPixelSize(Resource.Dimension.circle_letter_diameter);

			// Header height of 46 dp, converted to pixels.
			var compactListItemHeight = UIHelper.ToPx(Context, 46);

			// The final argument is the sum of three dimension resources: regular size, small size
			// and circle letter diameter.
			return new StickyHeaderDecoration(Context,
			                                  (int)compactListItemHeight,
			                                  new SpendRequestApprovalListSectionCallback(props),
			                                  true,
			                                  circleLetterPadding + verticalMargin + circleLetterWidth);
		}

		private class ApprovalsAdapter : VirtualizedDataAdapter<SpendRequestApprovalListItemProps, SpendRequestApprovalListItem>
		{
			public override SpendRequestApprovalListItem CreateItemView(ViewGroup parent) => new SpendRequestApprovalListItem(parent.Context);
		}

		public class SpendRequestApprovalListSectionCallback : StickyHeaderDecoration.ISectionCallback
		{
			private readonly ApprovalListProps.LoadedSpendRequestApproval _props;

			public SpendRequestApprovalListSectionCallback(ApprovalListProps.LoadedSpendRequestApproval props)
			{
				_props = props;
			}

			public string GetSectionHeader(int position)
			{
				// Returns an empty string for any position at or past the end of Data.
				return position >= _props.Data.Length ? string.Empty : _props.Data[position].CardholderName;
			}

			public bool IsSection(int position)
			{
				// With GroupKeys X, Y, Y, Z, positions 0, 1 and 3 start sections; position 0 needs
				// no previous row to compare against.
				return position == 0 || position < _props.Data.Length && !_props.Data[position].GroupKey.Equals(_props.Data[position - 1].GroupKey);
			}
		}
	}
}
