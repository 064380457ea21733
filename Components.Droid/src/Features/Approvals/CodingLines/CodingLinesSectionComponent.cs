/*
 * Shows the coding-lines section of an approval: a title above a vertical list with one
 * CodingLineComponent per coding line. The private CodingLineAdapter holds the current immutable
 * array of CodingLineProps and binds it by position through CodingLineViewHolder.
 * MarginItemDecoration puts space between rows. The constructor's Initialize relies on
 * OnContentViewInflated having found the list during base construction, and each props update sets
 * the title, replaces the adapter data and rebinds every row.
 */
using System;
using System.Collections.Immutable;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.RecyclerView.Widget;
using Components.Core.Features.Approvals.CodingLines;
using Components.Droid.Helpers;
using Components.Droid.Features.Shared;
using Prirotra;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.Redux;

namespace Components.Droid.Features.Approvals.CodingLines
{
    public class CodingLinesSectionComponent : Component<CodingLinesSectionProps>
    {
        private CodingLineAdapter _adapter;
        private RecyclerView _codingLinesList;
        private MdsLabel _titleLabel;

        public CodingLinesSectionComponent(Context context) : base(context)
        {
            Initialize();
        }

        public CodingLinesSectionComponent(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        protected override int ContentResourceId => Resource.Layout.approval_coding_lines_section_component;

        protected override void OnContentViewInflated()
        {
            // The section fills its parent and gets an opaque background from the mds_white color
            // resource.
            LayoutParameters = new MarginLayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent);
            SetBackgroundColor(new Color(ContextCompat.GetColor(Context, Resource.Color.mds_white)));

            _titleLabel = this.RequireChildWithId<MdsLabel>(Resource.Id.approval_coding_section_title);
            _codingLinesList = this.RequireChildWithId<RecyclerView>(Resource.Id.coding_line_list);
        }

        protected override void SetPropsImpl(CodingLinesSectionProps newProps)
        {
            _titleLabel.Text = newProps.Title;
            _adapter.SetData(newProps.CodingLines);
            // A full NotifyDataSetChanged rebinds every visible CodingLineComponent, and each of
            // those then replaces and rebinds its own nested item list.
            _adapter.NotifyDataSetChanged();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.SafeDispose(ref _titleLabel);
                this.SafeDispose(ref _codingLinesList);
            }

            base.Dispose(disposing);
        }

        private void Initialize()
        {
            // The adapter is kept in _adapter so SetPropsImpl can push new data into the same
            // instance instead of replacing the RecyclerView's adapter.
            _codingLinesList.SetAdapter(_adapter = new CodingLineAdapter());
            _codingLinesList.SetLayoutManager(new LinearLayoutManager(Context));
            // Adds a top gap of mds_size_regular pixels; start, end and bottom stay 0, and the
            // decoration leaves out the gap above the first row.
            _codingLinesList.AddItemDecoration(
                                               new MarginItemDecoration(
                                                                        Context,
                                                                        marginStart: 0,
                                                                        marginTop: Resources.GetDimensionPixelSize(Resource.Dimension.mds_size_regular),
                                                                        marginEnd: 0,
                                                                        marginBottom: 0
                                                                       )
                                              );
        }

        private class CodingLineViewHolder : RecyclerView.ViewHolder, ISetProps<CodingLineProps>
        {
            private readonly CodingLineComponent _itemView;

            public CodingLineViewHolder(CodingLineComponent itemView) : base(itemView)
            {
                _itemView = itemView.NotNull(nameof(itemView));
                // Each coding-line row is made focusable and gets a foreground from
                // CreateFocusableDrawable. Both are set once at holder creation and kept as the
                // holder is rebound.
                _itemView.Focusable = true;
                _itemView.Foreground = _itemView.Context.CreateFocusableDrawable(false);
            }


            public void SetProps(CodingLineProps newProps)
            {
                _itemView.SetProps(newProps);
            }
        }


        private class CodingLineAdapter : RecyclerView.Adapter
        {
            private ImmutableArray<CodingLineProps> _props = ImmutableArray<CodingLineProps>.Empty;

            public override int ItemCount => _props.Length;

            /// <summary>
            /// The array goes through IsInitialized before it is stored. This method does not
            /// refresh the list by itself, so SetPropsImpl calls NotifyDataSetChanged afterwards.
            /// </summary>
            public void SetData(ImmutableArray<CodingLineProps> props)
            {
                _props = props.IsInitialized(nameof(props));
            }

            public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
            {
                // OnCreateViewHolder only creates CodingLineViewHolder instances, so any other
                // holder type is rejected with an exception.
                if (holder is not CodingLineViewHolder viewHolder)
                {
                    throw new InvalidOperationException($"ViewHolder of type {holder.GetType()} is not supported. Holder must be of type ApprovalRuleCardViewHolder");
                }

                viewHolder.SetProps(_props[position]);
            }

            public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType) =>
                new CodingLineViewHolder(new CodingLineComponent(parent.Context)
                {
                    LayoutParameters = new ViewGroup.MarginLayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent)
                });
        }

        /// <summary>
        /// Offsets each row by fixed pixel margins, except that the first row gets no top margin,
        /// so gaps appear between rows but not above the list.
        /// </summary>
        private class MarginItemDecoration : RecyclerView.ItemDecoration
        {
            private Context _context;
            private int _marginBottom;
            private int _marginEnd;
            private int _marginStart;
            private int _marginTop;

            public MarginItemDecoration(Context context, int marginStart = 0, int marginTop = 0, int marginEnd = 0, int marginBottom = 0)
            {
                _context = context;
                _marginStart = marginStart;
                _marginTop = marginTop;
                _marginEnd = marginEnd;
                _marginBottom = marginBottom;
            }

            public override void GetItemOffsets(Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
            {
                // The base call resets outRect to zero on every side, so any side not set below,
                // including Top for the first row, ends up 0.
                base.GetItemOffsets(outRect, view, parent, state);

                // With a marginTop of, say, 16 px, adapter positions 1, 2 and so on get Top = 16,
                // while position 0 keeps Top = 0.
                var position = parent.GetChildAdapterPosition(view);

                if (position != 0)
                    outRect.Top = _marginTop;

                outRect.Left = _marginStart;
                outRect.Right = _marginEnd;
                outRect.Bottom = _marginBottom;
            }
        }
    }
} /* namespace Components.Droid.Features.Approvals.CodingLines */
