/*
 * Shows a card's issuer and card type in two labels. The labels are looked up once after
 * inflation, each props update overwrites both texts, and disposal releases them.
 */
using Android.Content;
using Android.Util;
using Android.Widget;
using Components.Core.Features.VirtualCards.PropsObjects;
using Components.Droid.Features.Shared;
using Components.Droid.Helpers;
using Prirotra;
using Prirotra.MobileDesignSystem.Android;
using JetBrains.Annotations;

namespace Components.Droid.Features.VirtualCards
{
    [UsedImplicitly]
    public sealed class VirtualCardType : Component<VirtualCardTypeProps>
    {
        protected override int ContentResourceId => Resource.Layout.virtual_card_type;

        MdsLabel? _cardType;
        MdsLabel? _issuer;

        /// <summary>
        /// The context passes through NotNull before it reaches the base constructor. The
        /// null-forgiving default lets attrs be left out, which matches creating the view from
        /// code.
        /// </summary>
        public VirtualCardType(
            Context context,
            IAttributeSet attrs = null!
        ) : base(context.NotNull("context"), attrs)
        {
        }

        protected override void OnContentViewInflated()
        {
            _issuer = this.RequireChildWithId<MdsLabel>(Resource.Id.issuer);
            _cardType = this.RequireChildWithId<MdsLabel>(Resource.Id.card_type);
        }

        /// <summary>
        /// No null checks are made here; the props' Issuer and CardType strings are assigned as
        /// given.
        /// </summary>
        protected override void SetPropsImpl(VirtualCardTypeProps newProps)
        {
            _issuer!.Text = newProps.Issuer;
            _cardType!.Text = newProps.CardType;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.SafeDispose(ref _issuer);
                this.SafeDispose(ref _cardType);
            }

            base.Dispose(disposing);
        }
    }
}
