using Android.Content;
using Google.Android.Material.BottomSheet;

namespace Prirotra.MobileDesignSystem.Android
{
    public abstract partial class MdsDrawer
    {
        /// <summary>
        /// Runs when the bottom sheet dialog made in OnCreateDialog is shown. The sheet opens fully expanded,
        /// so the title, divider and content show at once instead of a peeking part.
        /// </summary>
        public void OnShow(IDialogInterface dialog)
        {
            if (dialog is not BottomSheetDialog bottomSheetDialog)
            {
                return;
            }

            bottomSheetDialog.Behavior.State = BottomSheetBehavior.StateExpanded;
        }
    }
}
