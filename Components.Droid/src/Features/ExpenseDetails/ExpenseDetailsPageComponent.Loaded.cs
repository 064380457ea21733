using Android.Views;
using Components.Core.Features.ExpenseDetails.PropsObjects;
using Components.Core.Features.Shared;
using Components.Core.Features.Shared.BottomActionBar;
using Components.Core.Features.Shared.OptionsDrawer.PropsObjects;

namespace Components.Droid.Features.ExpenseDetails
{
    public partial class ExpenseDetailsPageComponent
    {
        /// <summary>
        /// Hands each section its props, then hides the spinner and shows the loaded content. The
        /// optional sections (info attributes, attachments) are Gone when their props are null, a
        /// Hidden bottom bar is Gone, and the options drawer opens for Visible props and closes
        /// for Hidden ones.
        /// </summary>
        private void SetLoadedProps(ExpenseDetailsPageProps.Loaded loaded)
        {
            _headerComponent!.SetProps(loaded.Header);
            _transactionDetailsComponent!.SetProps(loaded.TransactionDetails);
            _infoRequiredComponent!.SetProps(loaded.InfoRequiredProps);

            if (loaded.InfoAttributesProps != null)
                _infoAttributesComponent!.SetProps(loaded.InfoAttributesProps);
            _infoAttributesComponent!.Visibility = loaded.InfoAttributesProps != null ? ViewStates.Visible : ViewStates.Gone;

            if (loaded.Attachments != null)
                _attachmentsComponent!.SetProps(loaded.Attachments);
            _attachmentsComponent!.Visibility = loaded.Attachments != null ? ViewStates.Visible : ViewStates.Gone;

            _codingSection!.SetProps(loaded.Coding);
            _descriptionComponent!.SetProps(loaded.DescriptionProps);
            _approvalRulesSection!.SetProps(loaded.ApprovalRuleSection);

            // The spinner is hidden before the loaded content shows, as the loading branch hides
            // the content before the spinner.
            UpdateVisibility(LoadingGroup, false);
            UpdateVisibility(LoadedGroup, true);

            // The bar is in the loaded group, so a Hidden bar is hidden after the group is shown.
            if (loaded.BottomActionBar is BottomActionBarProps.Visible bottomActionBar)
                _bottomActionBarComponent!.SetProps(bottomActionBar);
            else
                _bottomActionBarComponent!.Visibility = ViewStates.Gone;

            SetFullscreenLoading(loaded.LoadingProps);
            _optionsDrawer!.ShowOrDismiss(loaded.OptionsDrawerProps, Context!);
        }

        private void SetFullscreenLoading(LoadingProps.Props loadingProps)
        {
            var visible = loadingProps as LoadingProps.Visible;
            _fullscreenLoading!.AccessibilityText = visible?.NarrationPhrase!;
            _fullscreenLoading.Visibility = visible != null ? ViewStates.Visible : ViewStates.Gone;
            _fullscreenLoading.Loading = visible != null;
        }
    }
}
