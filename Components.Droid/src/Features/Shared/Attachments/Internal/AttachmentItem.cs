/*
 * Shows one attachment thumbnail inside a frame. The constructor inflates the layout, SetProps
 * loads the image from the props URL, and the owning list calls DisplayOverlay and
 * UpdateAutolinkOverlay to show the +N badge and the autolink marker. A ripple foreground marks
 * focus and presses, and Props exposes the item's props to click handlers.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using Common.Core.Helpers;
using Components.Core.Features.Shared.Attachments;
using Components.Droid.Helpers;
using FFImageLoading;
using FFImageLoading.Work;
using Prirotra;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.Redux;

namespace Components.Droid.Features.Shared.Attachments.Internal
{
    public sealed class AttachmentItem : FrameLayout, ISetProps<AttachmentItemProps>
    {
        public AttachmentItem(Context context) : base(context)
        {
            LayoutInflater.From(context)?.Inflate(Resource.Layout.attachment_item, this, true);

            // The default ripple uses the active color; DisplayOverlay replaces it with a white
            // one.
            Foreground = context.CreateFocusableRippleDrawable(new Color(ContextCompat.GetColor(Context, Resource.Color.mds_active)));

            _propsHelper = new SetPropsHelper<AttachmentItemProps>(SetPropsInternal);

            _image = RequireViewById<ImageView>(Resource.Id.attachment_thumbnail);
            _overlayFrame = RequireViewById<FrameLayout>(Resource.Id.overlay);
            _overlayLabel = RequireViewById<MdsLabel>(Resource.Id.overlay_label);
            _autolinkFrame = RequireViewById<FrameLayout>(Resource.Id.autolink_overlay);
        }

        public void SetProps(AttachmentItemProps newProps)
        {
            var props = Argv.NotNull(newProps, nameof(newProps));
            _propsHelper.SetProps(props);
        }

        private Context Context => base.Context;

        private void SetPropsInternal(AttachmentItemProps props)
        {
            this.EnsureNotDisposed();

            // Without an initialized image service no load is started, and the thumbnail keeps
            // whatever it already shows.
            if (FFImageLoadingHelper.ImageService != null)
            {
                // The URL is cached for three days; named compiled resources are shown while
                // loading and on failure, and IntoAsync starts the load without this method
                // waiting for it.
                FFImageLoadingHelper.ImageService
                    .LoadUrl(props.Url, TimeSpan.FromDays(3))
                    .InvalidateLayout()
                    .LoadingPlaceholder(
                        "loading",
                        ImageSourceType.CompiledResource)
                    .ErrorPlaceholder(
                        "receipt_error",
                        ImageSourceType.CompiledResource)
                    .IntoAsync(_image, FFImageLoadingHelper.ImageService);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Common.Core.Helpers.DisposableExtensions.CleanlyDispose(ref _image);
                Common.Core.Helpers.DisposableExtensions.CleanlyDispose(ref _overlayFrame);
                Common.Core.Helpers.DisposableExtensions.CleanlyDispose(ref _overlayLabel);
                Common.Core.Helpers.DisposableExtensions.CleanlyDispose(ref _autolinkFrame);
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Prefixes the count with a plus, so 3 becomes +3, and switches the ripple to the white
        /// color.
        /// </summary>
        public void DisplayOverlay(int remainingImages)
        {
            _overlayLabel.Text = $"+{remainingImages}";
            _overlayFrame.Visibility = ViewStates.Visible;

            Foreground = Context.CreateFocusableRippleDrawable(new Color(ContextCompat.GetColor(Context, Resource.Color.mds_white)));
        }

        /// <summary>
        /// Callers pass Visible or Gone, and the value is applied to the autolink frame as is.
        /// </summary>
        public void UpdateAutolinkOverlay(ViewStates visibility)
        {
            _autolinkFrame.Visibility = visibility;
        }

        /// <summary>
        /// The props last stored by the helper; the list's click handler passes these to its image
        /// action.
        /// </summary>
        public AttachmentItemProps Props => _propsHelper.Props;

        private FrameLayout _autolinkFrame;
        private readonly SetPropsHelper<AttachmentItemProps> _propsHelper;
        private ImageView _image;
        private FrameLayout _overlayFrame;
        private MdsLabel _overlayLabel;
    }
}
