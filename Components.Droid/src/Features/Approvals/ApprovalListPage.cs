/*
 * Hosts the approvals list screen. Once the layout is inflated, it finds the type chips, the state
 * list and the load-more footer. It forwards each chip selection, with its index, to the props'
 * DidSelectApprovalType callback. Every props update pushes each sub-props object to its child
 * view, then lets the options drawer show or dismiss itself from the filter drawer props. The
 * child lookups happen in OnContentViewInflated, so SetPropsImpl relies on that having run first.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using AndroidX.SwipeRefreshLayout.Widget;
using Components.Core.Features.Approvals;
using Components.Core.Features.Shared.OptionsDrawer.PropsObjects;
using Components.Droid.Features.Shared;
using Components.Droid.Features.Shared.OptionsDrawer;
using Components.Droid.Helpers;
using Prirotra.MobileDesignSystem.Android;
using Resource = _Microsoft.Android.Resource.Designer.Resource;

namespace Components.Droid.Features.Approvals
{
    public class ApprovalListPage : Component<ApprovalListPageProps>
    {
        private ApprovalStateList _approvalStateList = default!;
        private Shared.Chips _approvalTypeChips = default!;
        private OptionsDrawerComponent? _filterOptionsDrawer;
        private LoadMoreFooter _loadMoreFooter = default!;

        public ApprovalListPage(Context context) : base(context)
        {
        }

        public ApprovalListPage(Context context, IAttributeSet? attrs) : base(context, attrs)
        {
        }

        protected override int ContentResourceId => Resource.Layout.approval_list_page;

        protected override void OnContentViewInflated()
        {
            _approvalTypeChips = RequireViewById<Shared.Chips>(Resource.Id.approval_type_chips);
            _approvalStateList = RequireViewById<ApprovalStateList>(Resource.Id.approval_state_list);
            _loadMoreFooter = RequireViewById<LoadMoreFooter>(Resource.Id.load_more_footer);
            // The lambda reads Props when a chip is tapped, not when the handler is attached, so
            // the callback used is always the one from the latest props update.
            _approvalTypeChips.SelectedIndexChanged += index => Props.DidSelectApprovalType(index);
            _filterOptionsDrawer = new OptionsDrawerComponent();
        }

        /// <summary>
        /// The drawer has no button on this page: Visible props show it with their options and
        /// Hidden props dismiss it.
        /// </summary>
        protected override void SetPropsImpl(ApprovalListPageProps newProps)
        {
            _approvalTypeChips.SetProps(newProps.ApprovalTypeChips);
            _approvalStateList.SetProps(newProps.ApprovalList);
            _loadMoreFooter.SetProps(newProps.LoadMoreFooter);

            // The drawer exists once OnContentViewInflated has run. The view's Context is passed
            // so the drawer has a context to show itself from.
            _filterOptionsDrawer!.ShowOrDismiss(newProps.FilterOptionsDrawer, Context);
        }

        protected override void Dispose(bool disposing)
        {
            // Child views are released only on an explicit dispose, while the base disposal runs
            // in both cases.
            if (disposing)
            {
                this.SafeDispose(ref _approvalTypeChips);
                this.SafeDispose(ref _approvalStateList);
                this.SafeDispose(ref _filterOptionsDrawer);
            }

            base.Dispose(disposing);
        }
    }
}
