/*
 * Shows up to three independent status labels (disputed, policy alert and personal). Each label is
 * visible with its description only when its flag is set, and Gone otherwise. The labels are
 * looked up in OnContentViewInflated and must be present before SetPropsImpl runs, because it
 * reads them with null-forgiving operators. Dispose releases the three labels only when disposing
 * is true.
 */
using Android.Content;
using Android.Util;
using Prirotra.MobileDesignSystem.Android;
using Components.Core.Features.ExpenseDetails.PropsObjects;
using Components.Droid.Features.Shared;
using Components.Droid.Helpers;

namespace Components.Droid.Features.ExpenseDetails
{
    public class InfoAttributesComponent : Component<InfoAttributesProps>
    {
        private MdsLabel? _disputedLabel;
        private MdsLabel? _personalLabel;
        private MdsLabel? _policyAlertLabel;

        public InfoAttributesComponent(Context context) : base(context) { }

        public InfoAttributesComponent(Context context, IAttributeSet? attrs) 
            : base(context, attrs) 
        {
        }

        protected override int ContentResourceId => Resource.Layout.expense_details_info_attributes;

        protected override void OnContentViewInflated()
        {
            // RequireChildWithId is used for each label, so a layout lacking one of these ids
            // fails here rather than later.
            _disputedLabel = this.RequireChildWithId<MdsLabel>(Resource.Id.disputed);
            _policyAlertLabel = this.RequireChildWithId<MdsLabel>(Resource.Id.policy_alert);
            _personalLabel = this.RequireChildWithId<MdsLabel>(Resource.Id.personal);
        }

        protected override void SetPropsImpl(InfoAttributesProps newProps)
        {
            // When a flag is false, only visibility changes and the label's old text is kept. The
            // three checks do not affect one another, so any combination can show.
            if (newProps.IsDisputed)
            {   
                _disputedLabel!.Visibility = Android.Views.ViewStates.Visible;
                _disputedLabel!.Text = newProps.DisputedDescription;
            }
            else
                _disputedLabel!.Visibility = Android.Views.ViewStates.Gone;

            if (newProps.HasPolicyBreach)
            {
                _policyAlertLabel!.Visibility = Android.Views.ViewStates.Visible;
                _policyAlertLabel!.Text = newProps.PolicyBreachDescription;
            }
            else
                _policyAlertLabel!.Visibility = Android.Views.ViewStates.Gone;

            if (newProps.IsPersonal)
            {
                _personalLabel!.Visibility = Android.Views.ViewStates.Visible;
                _personalLabel!.Text = newProps.PersonalDescription;
            }
            else
                _personalLabel!.Visibility = Android.Views.ViewStates.Gone;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.SafeDispose(ref _disputedLabel);
                this.SafeDispose(ref _policyAlertLabel);
                this.SafeDispose(ref _personalLabel);
            }
            base.Dispose(disposing);
        }
    }
}
