/*
 * Renders one coding line of an approval: its index, a title built from amount, currency and
 * optional question text, and a vertical list of code label/value pairs. The private
 * CodingLineItemAdapter feeds that list, wrapping each CodingLineItemProps in a CodingLineItem
 * view. Each props update rewrites the labels, swaps the adapter's array and asks for a full
 * rebind. The constructor attaches the adapter, which relies on the base constructor having
 * already inflated the layout and run OnContentViewInflated.
 */
using System;
using System.Collections.Immutable;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Text.Style;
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
    public class CodingLineComponent : Component<CodingLineProps>
    {
        private CodingLineItemAdapter _adapter;
        private RecyclerView _codingLineItemRecyclerView;
        private MdsLabel _lineIndexLabel;
        private MdsLabel _lineTitleLabel;

        public CodingLineComponent(Context context) : base(context)
        {
            Initialize();
        }

        public CodingLineComponent(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        protected override int ContentResourceId => Resource.Layout.approval_coding_line_component;

        protected override void OnContentViewInflated()
        {
            LayoutParameters = new MarginLayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent);
            SetBackgroundColor(new Color(ContextCompat.GetColor(Context, Resource.Color.mds_white)));

            _lineIndexLabel = RequireViewById<MdsLabel>(Resource.Id.line_index);
            _lineTitleLabel = RequireViewById<MdsLabel>(Resource.Id.amount_title);
            _codingLineItemRecyclerView = this.RequireChildWithId<RecyclerView>(Resource.Id.coding_line_item_list);
        }

        protected override void SetPropsImpl(CodingLineProps newProps)
        {
            _lineIndexLabel.Text = newProps.LineIndex.ToString();
            // BufferType.Spannable keeps the TextAppearanceSpan from CreateCodingLineTitle in the
            // displayed text.
            _lineTitleLabel.SetText(CreateCodingLineTitle(newProps), TextView.BufferType.Spannable);
            _adapter.SetData(newProps.CodingLineItems);
            // NotifyDataSetChanged marks every row as possibly changed, so all visible rows are
            // rebound from the new array instead of being compared item by item.
            _adapter.NotifyDataSetChanged();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.SafeDispose(ref _lineIndexLabel);
                this.SafeDispose(ref _lineTitleLabel);
                this.SafeDispose(ref _codingLineItemRecyclerView);
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the title and styles only its amount-and-currency prefix. For Amount 250,
        /// Currency "EUR" and question text "Travel", the text is "250 EUR  —  Travel", and Header4
        /// covers characters 0 to 7, "250 EUR". With a null or empty question text only "250 EUR"
        /// remains, and the whole text is styled.
        /// </summary>
        private SpannableStringBuilder CreateCodingLineTitle(CodingLineProps newProps)
        {
            var amountCurrency = newProps.Amount + " " + newProps.Currency;
            var childAndParent = string.IsNullOrEmpty(newProps.ChildSWQuestionText) ?
                                     string.Empty :
                                     "  —  " + newProps.ChildSWQuestionText;
            var titleText = amountCurrency + childAndParent;

            var builder = new SpannableStringBuilder(titleText);
            builder.SetSpan(
                            what: new TextAppearanceSpan(Context, Resource.Style._MdsLabel_Header4),
                            start: 0,
                            end: amountCurrency.Length,
                            flags: 0
                           );
            return builder;
        }

        private void Initialize()
        {
            // _codingLineItemRecyclerView is assigned in OnContentViewInflated, so this call
            // depends on inflation having happened during the base constructor. The adapter is
            // also stored in _adapter for later SetData calls.
            _codingLineItemRecyclerView.SetAdapter(_adapter = new CodingLineItemAdapter());
            _codingLineItemRecyclerView.SetLayoutManager(new LinearLayoutManager(Context));
        }

        private class CodingLineItemAdapter : RecyclerView.Adapter
        {
            /// <summary>
            /// Starts as Empty because ItemCount reads Length, which throws on a default
            /// ImmutableArray if the list asks for its count before SetData runs.
            /// </summary>
            private ImmutableArray<CodingLineItemProps> _props = ImmutableArray<CodingLineItemProps>.Empty;

            public override int ItemCount => _props.Length;

            public void SetData(ImmutableArray<CodingLineItemProps> props)
            {
                _props = props.IsInitialized(nameof(props));
            }

            public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
            {
                // OnCreateViewHolder only creates CodingLineItemViewHolder instances, so any other
                // holder type is rejected with an exception instead of being bound.
                if (holder is not CodingLineItemViewHolder viewHolder)
                {
                    throw new InvalidOperationException($"ViewHolder of type {holder.GetType()} is not supported. Holder must be of type ApproverNameViewHolder");
                }

                viewHolder.SetProps(_props[position]);
            }

            /// <summary>
            /// Every row uses the same view type. Each new holder gets a fresh CodingLineItem that
            /// spans the list's width and wraps its content height.
            /// </summary>
            public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType) =>
                new CodingLineItemViewHolder(new CodingLineItem(parent.Context)
                {
                    LayoutParameters = new ViewGroup.MarginLayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent)
                });

            private class CodingLineItemViewHolder : RecyclerView.ViewHolder, ISetProps<CodingLineItemProps>
            {
                private readonly CodingLineItem _itemView;

                public CodingLineItemViewHolder(CodingLineItem itemView) : base(itemView)
                {
                    _itemView = itemView.NotNull(nameof(itemView));
                    // Focusability and the foreground drawable are set once per holder, when it is
                    // created, and are kept while the holder is rebound to other positions.
                    _itemView.Focusable = true;
                    _itemView.Foreground = _itemView.Context.CreateFocusableDrawable(false);
                }


                public void SetProps(CodingLineItemProps newProps)
                {
                    _itemView.SetProps(newProps);
                }
            }
        }
    }
} /* namespace Components.Droid.Features.Approvals.CodingLines */
