/*
 * Shows an expense description block in a relative layout: a title plus two read-only multiline
 * inputs inflated from the expense_detail_description_component layout. Each props update sets the
 * title and then, for each input, either hides it when its props are null or passes the props on
 * and shows it. This way zero, one or two descriptions can appear.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Components.Core.Features.ExpenseDetails.PropsObjects;
using Components.Core.Features.Shared;
using Components.Droid.Features.Shared;
using Components.Droid.Helpers;
using Prirotra.MobileDesignSystem.Android;

namespace Components.Droid.Features.ExpenseDetails {
    public class DescriptionComponent : RelativeLayoutComponent<DescriptionProps> {

        private MultilineInputReadonlyComponent _description1;
        private MultilineInputReadonlyComponent _description2;
        private MdsLabel _title;

        /// <summary>
        /// The optional attrs parameter lets this one constructor serve both creation in code and
        /// inflation from XML.
        /// </summary>
        public DescriptionComponent(Context context, IAttributeSet attrs = null) : base(context, attrs) { }
        
        protected override int ContentResourceId => Resource.Layout.expense_detail_description_component;

        protected override void OnContentViewInflated() {
            _title = RequireViewById<MdsLabel>(Resource.Id.title);
            _description1 = RequireViewById<MultilineInputReadonlyComponent>(Resource.Id.description1);
            _description2 = RequireViewById<MultilineInputReadonlyComponent>(Resource.Id.description2);
        }

        /// <summary>
        /// Description1 and Description2 are handled independently; for example, null and non-null
        /// hides the first input and shows only the second.
        /// </summary>
        protected override void SetPropsImpl(DescriptionProps newProps) {
            _title.Text = newProps.Title;
            SetDescription(_description1, newProps.Description1);
            SetDescription(_description2, newProps.Description2);
        }

        private void SetDescription(MultilineInputReadonlyComponent component, MultilineInputProps props) {
            // Null props hide the input and leave its previous content in place, since SetProps is
            // not called on it.
            if (props == null) {
                component.Visibility = ViewStates.Gone;
                return;
            }

            // Props are applied before the input is made visible, so it appears with the new
            // content.
            component.SetProps(props);
            component.Visibility = ViewStates.Visible;
        }

        /// <summary>
        /// Releases the title and both inputs through SafeDispose before base disposal.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                this.SafeDispose(ref _title);
                this.SafeDispose(ref _description1);
                this.SafeDispose(ref _description2);
            }
            base.Dispose(disposing);
        }
    }
}
