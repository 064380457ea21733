/*
 * Shows one approver on an approval rule as an icon next to a name label. After
 * approval_approver_name_component is inflated, OnContentViewInflated caches the two views.
 * SetPropsImpl then writes all three prop values into them on each props update.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Text.Style;
using Android.Util;
using Android.Widget;
using Components.Core.Features.Approvals.ApprovalRule;
using Components.Droid.Helpers;
using Components.Droid.Features.Shared;
using Prirotra.MobileDesignSystem.Android;

namespace Components.Droid.Features.Approvals.ApprovalRule
{
    public class ApproverNameComponent : Component<ApproverNameProps>
    {
        private MdsLabel _approver;
        private ImageView _icon;

        public ApproverNameComponent(Context context) : base(context)
        {
        }

        public ApproverNameComponent(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected override int ContentResourceId => Resource.Layout.approval_approver_name_component;

        protected override void OnContentViewInflated()
        {
            // Both views are looked up once here so each later props update can write to them
            // directly.
            _icon = RequireViewById<ImageView>(Resource.Id.icon);
            _approver = RequireViewById<MdsLabel>(Resource.Id.approver);
        }

        protected override void SetPropsImpl(ApproverNameProps newProps)
        {
            // The props give the icon by name, and IconHelpers turns that name into a drawable
            // resource id against this view's Context. The narration phrase becomes the content
            // description that screen readers announce.
            _icon.SetImageResource(IconHelpers.ToImageResourceId(Context, newProps.IconName));
            _icon.ContentDescription = newProps.IconNarrationPhrase;
            _approver.Text = newProps.ApproverName;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.SafeDispose(ref _approver);
            }
            base.Dispose(disposing);
        }
    }
} /* namespace Components.Droid.Features.Approvals.ApprovalRule */
