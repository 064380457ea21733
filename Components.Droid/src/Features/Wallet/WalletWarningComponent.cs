/*
 * Shows a single wallet warning as an icon chosen by warning type next to a message, with one
 * narration phrase for the whole component. The views are looked up after inflation and filled on
 * each props change. Dispose calls the base class first and then handles the view fields.
 */
using Android.Content;
using Android.Util;
using Android.Widget;
using Components.Core.Features.Wallet.PropsObjects;
using Components.Droid.Features.Shared;
using Components.Droid.Helpers;
using Prirotra;
using Prirotra.MobileDesignSystem.Android;
using System;

namespace Components.Droid.Features.Wallet
{
    public class WalletWarningComponent : Component<WalletWarningProps>
    {
        private ImageView _icon;
        private MdsLabel _label;

        public WalletWarningComponent(Context context)
            : base(context)
        {
        }

        public WalletWarningComponent(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        protected override int ContentResourceId => Resource.Layout.wallet_warning_component;

        protected override void OnContentViewInflated()
        {
            // Assigns a fixed id, so every warning item built this way carries the same id.
            Id = Resource.Id.wallet_warning_item;
            _label = RequireViewById<MdsLabel>(Resource.Id.wallet_warning_label);
            _icon = RequireViewById<ImageView>(Resource.Id.wallet_warning_icon);
        }

        protected override void SetPropsImpl(WalletWarningProps newWarningProps)
        {
            _icon.SetImageResource(GetIconId(newWarningProps.Type));
            _label.Text = newWarningProps.Message;
            // The description is set on the component itself, so the icon and the message are
            // announced together as one phrase.
            ContentDescription = Argv.NotNullOrEmpty(newWarningProps.NarrationPhrase, nameof(newWarningProps.NarrationPhrase));
        }

        /// <summary>
        /// Maps each of the two known warning types to a drawable. Any other value throws
        /// ArgumentOutOfRangeException, and because SetPropsImpl sets the icon first, it then fails
        /// before the label or the description is touched.
        /// </summary>
        private int GetIconId(WalletWarningProps.WarningType warningType)
        {
            switch (warningType)
            {
                case WalletWarningProps.WarningType.DefaultCardNotSet:
                    return Resource.Drawable.ic_google_pay_mark;
                case WalletWarningProps.WarningType.CardNotAvailable:
                    return Resource.Drawable.icon_warning;

                default:
                    throw new ArgumentOutOfRangeException(nameof(warningType));
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                this.SafeDispose(ref _label);
                this.SafeDispose(ref _icon);
            }
        }
    }
}
