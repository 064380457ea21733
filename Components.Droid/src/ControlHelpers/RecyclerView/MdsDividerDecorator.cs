namespace Components.Droid.ControlHelpers.RecyclerView
{
	using Android.Content;
	using Android.Graphics;
	using Android.Views;
	using AndroidX.Core.Content;
	using AndroidX.RecyclerView.Widget;
	using Helpers;

	/// <summary>
	/// Separates the rows of a list with a design-system divider line (the MdsDivider colour, 1 dp
	/// thick), leaving the given space above and below the line. The last row gets no divider
	/// unless <c>dividerAfterLast</c> is set.
	/// </summary>
	public class MdsDividerDecorator : RecyclerView.ItemDecoration
	{
		private readonly bool _dividerAfterLast;
		private readonly Paint _paint;
		private readonly int _spaceAbove;
		private readonly int _spaceBelow;
		private readonly int _thickness;

		public MdsDividerDecorator(Context context, int spaceAbove, int spaceBelow, bool dividerAfterLast)
		{
			_spaceAbove = spaceAbove;
			_spaceBelow = spaceBelow;
			_dividerAfterLast = dividerAfterLast;
			_thickness = (int)UIHelper.ToPx(context, 1);
			_paint = new Paint { Color = new Color(ContextCompat.GetColor(context, Resource.Color.mds_divider)) };
		}

		/// <summary>
		/// Each row that is followed by a divider is pushed apart from the next by the space above,
		/// the line and the space below; for 16 px spaces and a 1 px line that is 33 px.
		/// </summary>
		public override void GetItemOffsets(Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
		{
			outRect.Set(0, 0, 0, HasDividerBelow(parent.GetChildAdapterPosition(view), state) ? _spaceAbove + _thickness + _spaceBelow : 0);
		}

		public override void OnDraw(Canvas c, RecyclerView parent, RecyclerView.State state)
		{
			for (var i = 0; i < parent.ChildCount; i++)
			{
				var child = parent.GetChildAt(i)!;
				if (!HasDividerBelow(parent.GetChildAdapterPosition(child), state))
				{
					continue;
				}

				var top = child.Bottom + _spaceAbove;
				c.DrawRect(parent.PaddingLeft, top, parent.Width - parent.PaddingRight, top + _thickness, _paint);
			}
		}

		/// <summary>
		/// A row being removed (no adapter position) gets no divider.
		/// </summary>
		private bool HasDividerBelow(int position, RecyclerView.State state) =>
			position != RecyclerView.NoPosition && (_dividerAfterLast || position < state.ItemCount - 1);
	}
}
