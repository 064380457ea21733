namespace Components.Droid.DesignSystem
{
	using System;
	using Android.Content;
	using Android.Graphics;
	using Android.Util;
	using Android.Views;
	using AndroidX.Core.Content;
	using AndroidX.RecyclerView.Widget;
	using Prirotra;

	/// <summary>
	/// Section headers drawn over a list: each row that starts a section gets room above it, and
	/// the section's header (a design-system caption on the canvas colour) is drawn there. When
	/// sticky, the header of the section at the top of the list stays pinned at the top while its
	/// rows scroll under it.
	/// </summary>
	public class StickyHeaderDecoration : RecyclerView.ItemDecoration
	{
		/// <summary>
		/// Header text size, in sp, as the design system's body 2 labels.
		/// </summary>
		private const float HeaderTextSizeSp = 14;

		private readonly Paint _backgroundPaint;
		private readonly int _headerHeight;
		private readonly int _headerStartInset;
		private readonly ISectionCallback _sectionCallback;
		private readonly bool _sticky;
		private readonly Paint _textPaint;

		public StickyHeaderDecoration(Context context, int headerHeight, ISectionCallback sectionCallback, bool sticky, int headerStartInset)
		{
			context.NotNull(nameof(context));
			_headerHeight = headerHeight;
			_sectionCallback = sectionCallback.NotNull(nameof(sectionCallback));
			_sticky = sticky;
			_headerStartInset = headerStartInset;

			_backgroundPaint = new Paint { Color = new Color(ContextCompat.GetColor(context, Resource.Color.mds_canvas)) };
			_textPaint = new Paint(PaintFlags.AntiAlias)
			{
				Color = new Color(ContextCompat.GetColor(context, Resource.Color.mds_gray)),
				TextSize = TypedValue.ApplyDimension(ComplexUnitType.Sp, HeaderTextSizeSp, context.Resources!.DisplayMetrics)
			};
		}

		public override void GetItemOffsets(Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
		{
			base.GetItemOffsets(outRect, view, parent, state);

			// A row being removed has no adapter position and gets no room.
			var position = parent.GetChildAdapterPosition(view);
			if (position != RecyclerView.NoPosition && _sectionCallback.IsSection(position))
			{
				outRect.Top = _headerHeight;
			}
		}

		public override void OnDrawOver(Canvas c, RecyclerView parent, RecyclerView.State state)
		{
			base.OnDrawOver(c, parent, state);

			string? previousHeader = null;
			for (var i = 0; i < parent.ChildCount; i++)
			{
				var child = parent.GetChildAt(i)!;
				var position = parent.GetChildAdapterPosition(child);
				if (position == RecyclerView.NoPosition)
				{
					continue;
				}

				// The first row on screen draws its section's header even when it does not start
				// the section (the sticky header); after it, only rows starting a section do. Rows
				// without a header (such as a trailing loading row) draw none.
				var header = _sectionCallback.GetSectionHeader(position);
				if (string.IsNullOrEmpty(header) || header == previousHeader && !_sectionCallback.IsSection(position))
				{
					continue;
				}

				var top = child.Top - _headerHeight;
				DrawHeader(c, parent, header, _sticky ? Math.Max(0, top) : top);
				previousHeader = header;
			}
		}

		private void DrawHeader(Canvas c, RecyclerView parent, string header, int top)
		{
			c.DrawRect(0, top, parent.Width, top + _headerHeight, _backgroundPaint);
			// Centres the text vertically: the baseline sits half the text's height below the middle.
			var baseline = top + (_headerHeight - _textPaint.Ascent() - _textPaint.Descent()) / 2;
			c.DrawText(header, _headerStartInset, baseline, _textPaint);
		}

		/// <summary>
		/// Tells the decoration where sections start and what their headers say.
		/// </summary>
		public interface ISectionCallback
		{
			bool IsSection(int position);

			string GetSectionHeader(int position);
		}
	}
}
