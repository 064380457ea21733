/*
 * Shows the coding section of an expense's details: a title, a description and an edit button,
 * inflated from the expense_details_coding_section layout. The view resolves its three children
 * after inflation, fills them from each new props value, and on a tap of the edit button calls the
 * action carried in those props.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Components.Core.Features.ExpenseDetails.PropsObjects;
using Components.Droid.Helpers;
using Components.Droid.Features.Shared;
using Prirotra.MobileDesignSystem.Android;

namespace Components.Droid.Features.ExpenseDetails {
    
    public class CodingSection : Component<CodingSectionProps>, View.IOnClickListener {

        private MdsLabel _descriptionLabel;
        private MdsButton _editButton;
        private MdsLabel _titleLabel;

        public CodingSection(Context context) : base(context) { }
        public CodingSection(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected override int ContentResourceId => Resource.Layout.expense_details_coding_section;

        /// <summary>
        /// Does nothing before the first SetProps, and also when the edit button's Action is null.
        /// </summary>
        void View.IOnClickListener.OnClick(View? b) {
            if (HasProps) {
                Props.EditButton.Action?.Invoke();
            }
        }

        protected override void OnContentViewInflated() {
            _titleLabel = RequireViewById<MdsLabel>(Resource.Id.title);
            _descriptionLabel = RequireViewById<MdsLabel>(Resource.Id.description);
            _editButton = RequireViewById<MdsButton>(Resource.Id.edit);
            // The section itself is the click listener, so taps come back through OnClick above.
            _editButton.SetOnClickListener(this);
        }

        protected override void SetPropsImpl(CodingSectionProps newProps) {
            _titleLabel.Text = newProps.Title;
            _descriptionLabel.Text = newProps.Description;
            _editButton.Text = newProps.EditButton.Text;
            // The narration text goes into the button's Hint rather than its visible text.
            _editButton.Hint = newProps.EditButton.NarrationText;
            // HasErrors only switches the description to the invalid colour; the title and button
            // are not affected.
            _descriptionLabel.Color = newProps.HasErrors ? MdsLabelColor.Invalid : MdsLabelColor.Default;
        }

        /// <summary>
        /// Releases the three child views through SafeDispose before the base class disposes.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                this.SafeDispose(ref _titleLabel);
                this.SafeDispose(ref _descriptionLabel);
                this.SafeDispose(ref _editButton);
            }
            base.Dispose(disposing);
        }

    }
}
