/*
 * Drives the expense details screen and switches it between a loading spinner and the loaded
 * content. Once the content layout is inflated, it looks up each child section and the fullscreen
 * loader by id and creates an options drawer. It then hides both the loaded group (scroll view and
 * bottom action bar) and the spinner, so nothing shows until the first props arrive. A Loaded
 * props value is handed to SetLoadedProps. Any other variant hides the loaded group and shows the
 * spinner. The lookups must run before any props are set, because the visibility groups read the
 * fields with null-forgiving operators.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.Core.Widget;
using Components.Core.Features.ExpenseDetails.PropsObjects;
using Components.Droid.Features.Shared;
using Components.Droid.Features.Shared.Attachments;
using Components.Droid.Features.Shared.BottomActionBar;
using Components.Droid.Features.Shared.Mcg;
using Components.Droid.Features.Shared.OptionsDrawer;
using Components.Droid.Helpers;
using Common.Core.Helpers;
using Common.Core.UseCases.ExpenseList;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.MobileDesignSystem.Android.Loading;
using Prirotra.Redux;
using static Prirotra.Argv;

namespace Components.Droid.Features.ExpenseDetails
{
    public partial class ExpenseDetailsPageComponent : RelativeLayoutComponent<ExpenseDetailsPageProps>
    {
        protected override int ContentResourceId => Resource.Layout.Expense_DetailsPageContent;
        private ProgressBar? _progressBar;
        private NestedScrollView? _scrollView;
        private HeaderComponent? _headerComponent;
        private TransactionDetailsComponent? _transactionDetailsComponent;
        private InfoRequiredComponent? _infoRequiredComponent;
        private InfoAttributesComponent? _infoAttributesComponent;
        private AttachmentsComponent? _attachmentsComponent;
        private CodingSection? _codingSection;
        private DescriptionComponent? _descriptionComponent;
        private ApprovalRulesSection? _approvalRulesSection;
        private BottomActionBarComponent? _bottomActionBarComponent;
        private MdsLoading? _fullscreenLoading;
        private OptionsDrawerComponent? _optionsDrawer;

        public ExpenseDetailsPageComponent(Context context, IAttributeSet? attrs) : base(context.NotNull(), attrs) => InitComponent();
         
        public ExpenseDetailsPageComponent(Context context) : base(context.NotNull()) => InitComponent();

        /// <summary>
        /// A new array is built on every access, so it always holds the current field values. If a
        /// field is still null, the failure only surfaces when UpdateVisibility touches the view.
        /// </summary>
        private IEnumerable<View> LoadedGroup => new View[] { _scrollView!, _bottomActionBarComponent! };
        private IEnumerable<View> LoadingGroup => new View[] { _progressBar! };

        private void InitComponent()
        {
            // Fills the parent in both directions, whichever constructor is used.
            LayoutParameters = new ViewGroup.MarginLayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            // Resolves the primary background color without a theme.
            Background = new ColorDrawable(Resources!.GetColor(Resource.Color.BackgroundPrimary, null));
        }

        protected override void OnContentViewInflated() 
        {
            _progressBar = RequireViewById<ProgressBar>(Resource.Id.loading_spinner);
            _scrollView = RequireViewById<NestedScrollView>(Resource.Id.scroll_view);
            _headerComponent = RequireViewById<HeaderComponent>(Resource.Id.header_component);
            _transactionDetailsComponent = RequireViewById<TransactionDetailsComponent>(Resource.Id.transaction_details_component);
            _infoRequiredComponent = RequireViewById<InfoRequiredComponent>(Resource.Id.info_required_component);
            _infoAttributesComponent = RequireViewById<InfoAttributesComponent>(Resource.Id.info_attributes_component);
            _attachmentsComponent = RequireViewById<AttachmentsComponent>(Resource.Id.attachments_component);
            _codingSection = RequireViewById<CodingSection>(Resource.Id.coding_section);
            _descriptionComponent = RequireViewById<DescriptionComponent>(Resource.Id.description_component);
            _approvalRulesSection = RequireViewById<ApprovalRulesSection>(Resource.Id.approval_rules_section);
            _bottomActionBarComponent = RequireViewById<BottomActionBarComponent>(Resource.Id.bottomactionbar_component);
            _fullscreenLoading = RequireViewById<MdsLoading>(Resource.Id.fullscreen_loading);
            // The drawer is created in code rather than looked up in the inflated layout.
            _optionsDrawer = new OptionsDrawerComponent();

            // Both groups start out Gone, so the screen stays blank rather than showing empty
            // sections before the first props.
            UpdateVisibility(LoadedGroup, false);
            UpdateVisibility(LoadingGroup, false);
        }

        protected override void SetPropsImpl(ExpenseDetailsPageProps newProps)
        {
            switch (newProps)
            {
                case ExpenseDetailsPageProps.Loaded loaded:
                    SetLoadedProps(loaded);
                    break;
                // Every variant other than Loaded is treated as the loading state.
                default:
                    UpdateVisibility(LoadedGroup, false);
                    UpdateVisibility(LoadingGroup, true);

                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Child views are released only on an explicit Dispose (disposing is true), never from
            // the finalizer path. The base class is disposed last.
            if (disposing)
            {
                this.SafeDispose(ref _headerComponent);
                this.SafeDispose(ref _transactionDetailsComponent);
                this.SafeDispose(ref _infoRequiredComponent);
                this.SafeDispose(ref _infoAttributesComponent);
                this.SafeDispose(ref _attachmentsComponent);
                this.SafeDispose(ref _codingSection);
                this.SafeDispose(ref _approvalRulesSection);
                this.SafeDispose(ref _bottomActionBarComponent);
                this.SafeDispose(ref _descriptionComponent);
                this.SafeDispose(ref _fullscreenLoading);
                this.SafeDispose(ref _scrollView);
                this.SafeDispose(ref _progressBar);
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Uses Gone rather than Invisible, so hidden views take no layout space. For example,
        /// while loading, the scroll view and action bar collapse and leave room for the spinner.
        /// </summary>
        private static void UpdateVisibility(IEnumerable<View> group, bool visible)
        {
            foreach (var view in group)
                view.Visibility = visible ? ViewStates.Visible : ViewStates.Gone;
        }
    }
}
