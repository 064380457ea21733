/*
 * Wraps an ApprovalRuleComponent in a design-system card so an approval rule can be shown as a
 * card. Either constructor builds the content view in code rather than inflating it from a layout.
 * SetProps forwards the card props to that content view unchanged.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Common.Core.Helpers;
using Components.Core.Features.Approvals.ApprovalRule;
using Components.Droid.Features.Shared;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.Redux;

namespace Components.Droid.Features.Approvals.ApprovalRules
{
    public class ApprovalRuleCardComponent : MdsCard, ISetProps<ApprovalRuleCardProps>
    {
        private ApprovalRuleComponent _content;

       
        public ApprovalRuleCardComponent(Context context) : base(context)
        {
            CreateContent(context);
        }

        public ApprovalRuleCardComponent(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            CreateContent(context);
        }

        public void SetProps(ApprovalRuleCardProps newProps) {
            // EnsureNotDisposed runs first, then the whole props object is handed to the inner
            // content component as is.
            this.EnsureNotDisposed(); _content.SetProps(newProps);
        }

        private void CreateContent(Context context)
        {
            // The content fills the card's width and wraps its own height.
            _content = new ApprovalRuleComponent(context)
                           {
                               LayoutParameters = new MarginLayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent),
                           };
            AddView(_content);
            // Card padding is zeroed so the content sits directly against the card's edges.
            SetContentPadding(0, 0, 0, 0);
            // Marks the card itself as not important for accessibility, so screen readers reach
            // the content's views without announcing the card as a separate node.
            ImportantForAccessibility = ImportantForAccessibility.No;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                DisposableExtensions.CleanlyDispose(ref _content, null);
            }

            base.Dispose(disposing);
        }
    }
} /* namespace Components.Droid.Features.Approvals.ApprovalRules */
