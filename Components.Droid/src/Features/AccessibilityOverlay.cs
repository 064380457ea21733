using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using AndroidX.ConstraintLayout.Widget;
using static Prirotra.Argv;

namespace Components.Droid.Features
{
    /// <summary>
    /// Accessibility Overlay allows special screen reader
    /// behaviour to be applied to input fields
    /// </summary>
    public class AccessibilityOverlay : ConstraintHelper
    {
        /// <summary>
        /// Every constructor path ends in Initialize, so all inflation routes configure the overlay
        /// the same way.
        /// </summary>
        public AccessibilityOverlay(Context context) : base(context)
        {
            NotNull(context);
            Initialize();
        }

        public AccessibilityOverlay(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            NotNull(context);
            Initialize();
        }

        public AccessibilityOverlay(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            NotNull(context);
            Initialize();
        }

        private void Initialize()
        {
            // This ensures that the helper passes its dimensions onto
            // the overlaying view
            this.MUseViewMeasure = true;
            // The overlay is announced by screen readers but never takes input focus itself.
            this.Focusable = false;
            this.ImportantForAccessibility = ImportantForAccessibility.Yes;
        }

        /// <summary>
        /// Runs before each layout pass, so views referenced after inflation are also hidden from
        /// screen readers.
        /// </summary>
        public override void UpdatePreLayout(ConstraintLayout container)
        {
            base.UpdatePreLayout(container);

            // Mark any views whose ids are referenced
            // in this accessibility overlay as not important
            // for accessibility.
            foreach (var referenceId in GetReferencedIds())
            {
                if (referenceId == NoId)
                    continue;

                // Only get referenceIds from this layout
                var managedView = container.FindViewById(referenceId);
                if (managedView != null)
                    managedView.ImportantForAccessibility = ImportantForAccessibility.No;
            }
        }
    }
}
