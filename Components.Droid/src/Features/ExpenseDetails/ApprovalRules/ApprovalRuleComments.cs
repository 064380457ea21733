/*
 * Shows approval comments as a vertical, scrolling list with dividers between rows. SetProps hands
 * each props object to a SetPropsHelper built around SetPropsImpl, which puts the new comment
 * array into the adapter and tells it to rebind. The adapter builds one ApprovalCommentComponent
 * per visible row, wraps it in a view holder and feeds it the comment at that position. Both
 * constructors run Initialize, which must happen before SetProps because it assigns the adapter
 * and the helper.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Components.Core.Features.Expense;
using Components.Droid.ControlHelpers.RecyclerView;
using Components.Droid.Helpers;
using Prirotra;
using Prirotra.Redux;

namespace Components.Droid.Features.ExpenseDetails.ApprovalRules
{
  public class ApprovalRuleComments : RecyclerView, ISetProps<ApprovalCommentListProps>
  {
    public ApprovalRuleComments(Context context) : base(context)
    {
      Initialize();
    }

    public ApprovalRuleComments(Context context, IAttributeSet attrs) : base(context, attrs)
    {
      Initialize();
    }

    public void SetProps(ApprovalCommentListProps props)
    {
      props.NotNull(nameof(props));
      this.EnsureNotDisposed();
      _propsHelper.SetProps(props);
    }

    private class ApprovalCommentViewHolder : ViewHolder, ISetProps<ApprovalCommentProps>
    {
      private readonly ApprovalCommentComponent _itemView;

      public ApprovalCommentViewHolder(ApprovalCommentComponent itemView) : base(itemView)
      {
        _itemView = itemView.NotNull(nameof(itemView));
        // Every row gets the same id and is made focusable, with a focus foreground from
        // CreateFocusableDrawable.
        _itemView.Id = Resource.Id.comment_list_item;
        _itemView.Focusable = true;
        _itemView.Foreground = _itemView.Context.CreateFocusableDrawable(false);
      }

      public void SetProps(ApprovalCommentProps newProps)
      {
        _itemView.SetProps(newProps);
      }
    }

    private class ApprovalRuleCommentsAdapter : Adapter
    {
      /// <summary>
      /// The array starts as VirtualizedArray.Empty, so the count is zero until SetData is first
      /// called.
      /// </summary>
      public override int ItemCount => _commentProps.Length;

      public void SetData(IVirtualizedArray<ApprovalCommentProps> commentProps)
      {
        _commentProps = commentProps.NotNull(nameof(commentProps));
      }

      public override void OnBindViewHolder(ViewHolder holder, int position)
      {
        // OnCreateViewHolder only produces ApprovalCommentViewHolder, so any other holder type
        // throws.
        if (!(holder is ApprovalCommentViewHolder commentViewHolder))
        {
          throw new InvalidOperationException(
            $"ViewHolder of type {holder.GetType()} is not supported. Holder must be of type {nameof(ApprovalCommentViewHolder)}");
        }
        commentViewHolder.SetProps(_commentProps[position]);
      }

      public override ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
      {
        // Rows match the list's width and wrap their content's height.
        var newView = new ApprovalCommentComponent(parent.Context)
        {
          LayoutParameters = new ViewGroup.MarginLayoutParams(ViewGroup.LayoutParams.MatchParent,
            ViewGroup.LayoutParams.WrapContent)
        };
        return new ApprovalCommentViewHolder(newView);
      }

      private IVirtualizedArray<ApprovalCommentProps> _commentProps = VirtualizedArray<ApprovalCommentProps>.Empty;
    }

    private void Initialize()
    {
      _propsHelper = new SetPropsHelper<ApprovalCommentListProps>(SetPropsImpl);
      // The list itself takes no focus, leaving focus to the focusable rows.
      Focusable = false;
      SetAdapter(_adapter = new ApprovalRuleCommentsAdapter());
      SetLayoutManager(new LinearLayoutManager(Context));

      int dividerHeight = Resources.GetDimensionPixelSize(Resource.Dimension.mds_size_regular);

      // The same pixel size is passed for both divider dimensions.
      AddItemDecoration(new MdsDividerDecorator(Context, dividerHeight, dividerHeight, false));
    }

    private void SetPropsImpl(ApprovalCommentListProps props)
    {
      _adapter.SetData(props.Comments);
      // The whole data set is reported as changed, so every visible row rebinds, with no per-item
      // diffing.
      _adapter.NotifyDataSetChanged();
    }

    private ApprovalRuleCommentsAdapter _adapter;
    private SetPropsHelper<ApprovalCommentListProps> _propsHelper;
  }
}
