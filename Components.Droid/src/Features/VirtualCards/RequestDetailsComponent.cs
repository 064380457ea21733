/*
 * Displays a request's title together with its requester and its creation date, each shown as a
 * caption paired with a value. The three views are looked up once the layout is inflated and
 * filled from the props on every SetPropsImpl call. Dispose handles them before calling the base
 * class.
 */
using System.Diagnostics.CodeAnalysis;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Components.Core.Features.VirtualCards.PropsObjects;
using Components.Droid.Features.Shared;
using Components.Droid.Helpers;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.MobileDesignSystem.Android.TitledLabel;

namespace Components.Droid.Features.VirtualCards
{
    public sealed class RequestDetailsComponent : Component<RequestDetailsProps>
    {
        private MdsTitledLabel _dateCreated;
        private MdsTitledLabel _requester;
        private MdsLabel _titleLabel;

        public RequestDetailsComponent(Context context)
            : base(context)
        {
        }

        /// <summary>
        /// The two-argument form is the constructor Android calls when the view is inflated from
        /// XML attributes.
        /// </summary>
        public RequestDetailsComponent(
            Context context,
            IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        protected override int ContentResourceId => Resource.Layout.virtual_card_request_details;

        protected override void OnContentViewInflated()
        {
            _titleLabel = RequireViewById<MdsLabel>(Resource.Id.title_label);
            _requester = RequireViewById<MdsTitledLabel>(Resource.Id.requester);
            _dateCreated = RequireViewById<MdsTitledLabel>(Resource.Id.date_created);
        }

        protected override void SetPropsImpl(RequestDetailsProps newProps)
        {
            _titleLabel.Text = newProps.Title;
            // Each titled label takes its caption first and its value second, so every label
            // string from the props pairs with the data it names.
            _requester.SetText(newProps.RequesterNameLabel, newProps.RequesterName);
            _dateCreated.SetText(newProps.CreationDateLabel, newProps.CreationDate);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.SafeDispose(ref _titleLabel);
                this.SafeDispose(ref _requester);
                this.SafeDispose(ref _dateCreated);
            }

            base.Dispose(disposing);
        }
    }
}
