/*
 * Shows a titled attachments section with an optional add button, an optional read-only dropdown
 * picker, and either an empty-state icon and label or a horizontal strip of image thumbnails.
 * SetProps stores the props through a helper that runs SetPropsImpl, which updates labels,
 * visibility groups and colors and then rebuilds the strip. The strip's size depends on the list's
 * laid-out width, so OnMeasure flags width changes and OnLayout rebuilds the strip once the view
 * is shown. Taps on the add button and on thumbnails run actions read from the current props at
 * the time of the tap.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using Components.Core.Features.Shared.Attachments;
using Components.Core.Features.Shared.DropdownPicker;
using Components.Droid.Extensions;
using Components.Droid.Features.Shared.Attachments.Internal;
using Components.Droid.Helpers;
using Prirotra;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.Redux;
using ButtonProps = Components.Core.Features.Shared.ButtonProps;

namespace Components.Droid.Features.Shared.Attachments
{
    public class AttachmentsComponent : ConstraintLayout, ISetProps<AttachmentsProps>,
        View.IOnClickListener
    {
        /// <summary>
        /// Click handlers and UpdateImageList read props through this helper when they run, so they
        /// act on the latest props rather than a copy taken earlier.
        /// </summary>
        private readonly SetPropsHelper<AttachmentsProps> _propHelper;

        public AttachmentsComponent(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            // Inflates the layout with this view as its root, so the child lookups below find the
            // views by id.
            LayoutInflater.From(context)?.Inflate(Resource.Layout.attachments_component, this);

            _titleLabel = this.RequireChildWithId<MdsLabel>(Resource.Id.title_label);
            _titleLabelGuideline = this.RequireChildWithId<View>(Resource.Id.title_label_guideline);
            _addButton = this.RequireChildWithId<MdsButton>(Resource.Id.add_button);
            _addButton.SetOnClickListener(this);
            _attachmentsList = this.RequireChildWithId<LinearLayout>(Resource.Id.attachments_list);
            _noAttachmentsIcon = this.RequireChildWithId<ImageView>(Resource.Id.no_attachments_icon);
            _noAttachmentsLabel = this.RequireChildWithId<MdsLabel>(Resource.Id.no_attachments_label);
            _dropdownPicker = this.RequireChildWithId<PickerReadonlyComponent>(Resource.Id.dropdown_picker);
            _noImagesGroup = this.RequireChildWithId<Group>(Resource.Id.no_images_group);
            _imagesGroup = this.RequireChildWithId<Group>(Resource.Id.images_group);

            // Both groups start hidden so nothing shows before the first props arrive;
            // SetPropsImpl then makes exactly one of them visible.
            _noImagesGroup.Visibility = ViewStates.Gone;
            _imagesGroup.Visibility = ViewStates.Gone;

            _propHelper = new SetPropsHelper<AttachmentsProps>(SetPropsImpl);
        }

        /// <summary>
        /// Handles taps on the add button only; its action runs only when the current props mark
        /// the button visible.
        /// </summary>
        public void OnClick(View b)
        {
            (_propHelper.Props.AddButtonProps as ButtonProps.Visible)?.Action();
        }

        /// <summary>
        /// Passes the props to the helper, which was built with SetPropsImpl as its callback.
        /// </summary>
        public void SetProps(AttachmentsProps newProps)
        {
            Argv.NotNull(newProps, nameof(newProps));
            _propHelper.SetProps(newProps);
        }

        private void SetPropsImpl(AttachmentsProps newProps)
        {
            Argv.NotNull(newProps, nameof(newProps));
            this.EnsureNotDisposed();

            _titleLabel.Text = newProps.Title;
            // The add button is set up before the guideline height further down, because that
            // height depends on the button's visibility.
            SetButton(newProps.AddButtonProps, _addButton);

            _noAttachmentsLabel.Text = newProps.NoAttachmentsText;

            // Props types other than Visible and Hidden match no case and leave the button as it
            // was.
            void SetButton(ButtonProps.Props buttonProps, MdsButton button)
            {
                switch (buttonProps)
                {
                    case ButtonProps.Visible visibleProps:
                        button.Visibility = ViewStates.Visible;
                        button.Text = visibleProps.Text;
                        button.Hint = visibleProps.NarrationText;
                        break;
                    case ButtonProps.Hidden _:
                        button.Visibility = ViewStates.Gone;
                        break;
                }
            }
            // The picker gets new props only while visible; when hidden it keeps its earlier props
            // but takes no space.
            if (newProps.PickerProps is PickerProps.Visible picker)
            {
                _dropdownPicker.Visibility = ViewStates.Visible;
                _dropdownPicker.SetProps(picker);
            }
            else
            {
                _dropdownPicker.Visibility = ViewStates.Gone;
            }
            // A validation error tints both the empty-state label and its icon with the error
            // color; otherwise the label goes back to secondary and the tint is removed.
            if (newProps.HasValidationError)
            {
                _noAttachmentsLabel.Color = MdsLabelColor.Error;
                var color = Resources.GetColor(Resource.Color.mds_error, null);
                _noAttachmentsIcon.SetColorFilter(color);
            }
            else
            {
                _noAttachmentsLabel.Color = MdsLabelColor.Secondary;
                _noAttachmentsIcon.ClearColorFilter();
            }

            // With attachments the guideline gets the regular size and the thumbnail group
            // replaces the empty state; without attachments the guideline shrinks to extra-small
            // only while the add button is visible.
            if (newProps.HasAttachments)
            {
                _titleLabelGuideline.LayoutParameters.Height = MdsSizeRegular;
                _noImagesGroup.Visibility = ViewStates.Gone;
                _imagesGroup.Visibility = ViewStates.Visible;

            }
            else
            {
                _titleLabelGuideline.LayoutParameters.Height = _addButton.Visibility == ViewStates.Visible ? MdsSizeXSmall : MdsSizeRegular;
                _noImagesGroup.Visibility = ViewStates.Visible;
                _imagesGroup.Visibility = ViewStates.Gone;
            }

            // Rebuilds the strip; this returns early if the list has no width yet, and OnLayout
            // runs it again once a real width is known.
            UpdateImageList();
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // The list width is recorded before measuring so a change can be detected; a change to
            // zero is ignored because no thumbnails could be placed in it.
            var oldWidth = _attachmentsList.MeasuredWidth;
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);

            if (oldWidth != _attachmentsList.MeasuredWidth && _attachmentsList.MeasuredWidth > 0)
            {
                //Width may change as a result of relayout
                _measureChanged = true;
            }
        }

        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            base.OnLayout(changed, left, top, right, bottom);

            if (_measureChanged && IsShown)
            {
                //The code within this if block will get called twice due to width changes after first layout.
                //IsShown limits it to the second call.
                _measureChanged = false;
                UpdateImageList();
            }
        }

        private Android.Content.Res.Resources Resources => base.Resources;

        private int MdsSizeXSmall => Resources.GetDimensionPixelSize(Resource.Dimension.mds_size_xsmall);
        private int MdsSizeSmall => Resources.GetDimensionPixelSize(Resource.Dimension.mds_size_small);
        private int MdsSizeRegular => Resources.GetDimensionPixelSize(Resource.Dimension.mds_size_regular);
        private int ImageWidth => Resources.GetDimensionPixelSize(Resource.Dimension.attachment_image_width);
        /// <summary>
        /// Width of one thumbnail slot: the image width plus the small right margin set after each
        /// item. It is computed on first use and cached for the life of the view.
        /// </summary>
        private int AttachmentItemWidth => _attachmentItemWidth ?? (_attachmentItemWidth = ImageWidth + MdsSizeSmall).Value;
        private void UpdateImageList()
        {
            // A zero width means the list has not been laid out yet, so there is nothing to size
            // the strip against.
            if (!_propHelper.HasProps || _attachmentsList.Width == 0)
            {
                return;
            }

            // Old thumbnails are removed before the image model is checked, so a null model leaves
            // the strip empty.
            ClearImageList();

            var imageModel = _propHelper.Props.ImagesProps;
            if (imageModel is null)
            {
                return;
            }

            _itemNarrationText = imageModel.ItemNarrationText;
            _maskingNarrationFormat = imageModel.ShowMoreNarrationFormat;

            // Integer division gives the number of whole slots. Example: a 1000 px list with 216
            // px slots fits 4; with 7 attachments 4 are shown, and with 3 attachments all 3 are
            // shown. A list narrower than one slot shows none.
            var maxImages = _attachmentsList.Width / AttachmentItemWidth;
            List<AttachmentItemProps> attachments = imageModel.AttachmentItemProps;
            var numberOfImages = imageModel.AttachmentItemProps.Count;
            var numberOfImagesToDisplay = Math.Min(numberOfImages, maxImages);

            // Only the last shown thumbnail gets the overlay, and only when some attachments did
            // not fit.
            bool ShouldShowOverlay(int currentIndex) => currentIndex == (numberOfImagesToDisplay - 1) && numberOfImages > maxImages;

            for (var index = 0; index < numberOfImagesToDisplay; index++)
            {
                var imageView = new AttachmentItem(Context);
                imageView.SetProps(attachments[index]);
                imageView.Clickable = true;
                // Each thumbnail gets its own handler; ClearImageList detaches it before disposing
                // the view.
                imageView.SetOnClickListener(new ImageClickHandler(this));

                var contentDescription = new Java.Lang.StringBuilder();
                // The position is one-based and the total counts all attachments, not just the
                // ones shown.
                contentDescription.Append(ItemNarration(index+1, numberOfImages));

                // The autolink marker follows a single flag on the image model, so it shows on
                // every thumbnail or on none.
                var autoLinkVisible = imageModel.AutoLinked ? ViewStates.Visible : ViewStates.Gone;
                imageView.UpdateAutolinkOverlay(autoLinkVisible);

                if (ShouldShowOverlay(index))
                {
                    // The count covers only attachments beyond the slots: with 7 attachments and 4
                    // slots the fourth thumbnail shows +3, and the covered image itself is not
                    // counted.
                    var remainingImages = numberOfImages - maxImages;
                    contentDescription.Append($", {MaskingNarration(remainingImages)}");
                    imageView.DisplayOverlay(remainingImages);
                }

                imageView.ContentDescription = contentDescription.ToString();

                // Margins are set after AddView because the list assigns default layout params to
                // the child while adding it.
                _attachmentsList.AddView(imageView);

                (imageView.LayoutParameters as ViewGroup.MarginLayoutParams)?.SetMargins(0, 0, MdsSizeSmall, 0);
            }
        }

        /// <summary>
        /// Fills the item template's XPattern and MaxPattern placeholders with the given position
        /// and total.
        /// </summary>
        private string ItemNarration(int x, int max) => _itemNarrationText.Replace(AttachmentsImageProps.XPattern, x.ToString()).Replace(AttachmentsImageProps.MaxPattern, max.ToString());

        private string MaskingNarration(int count) => _maskingNarrationFormat.Replace(AttachmentsImageProps.CountPattern, count.ToString());

        /// <summary>
        /// Always removes index 0 until the list is empty, so indices never shift during the loop;
        /// each child's listener is cleared before disposal to release its handler.
        /// </summary>
        private void ClearImageList()
        {
            while (_attachmentsList.ChildCount > 0)
            {
                var child = _attachmentsList.GetChildAt(0);
                _attachmentsList.RemoveViewAt(0);
                child.SetOnClickListener(null);
                child.Dispose();
            }
        }

        /// <summary>
        /// Releases the child view references; the add button's listener, which is this view, is
        /// cleared before the button is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.SafeDispose(ref _titleLabel);
                this.SafeDispose(ref _attachmentsList);
                this.SafeDispose(ref _addButton, x => x.SetOnClickListener(null));
                this.SafeDispose(ref _noAttachmentsIcon);
                this.SafeDispose(ref _noAttachmentsLabel);
                this.SafeDispose(ref _autoLinkIcon);
                this.SafeDispose(ref _titleLabelGuideline);
                this.SafeDispose(ref _dropdownPicker);
                this.SafeDispose(ref _noImagesGroup);
                this.SafeDispose(ref _imagesGroup);
            }

            base.Dispose(disposing);
        }

        private MdsButton _addButton;
        private System.Nullable<int> _attachmentItemWidth;
        private LinearLayout _attachmentsList;
        private PickerReadonlyComponent _dropdownPicker;
        private Group _imagesGroup;
        private string _itemNarrationText;
        private string _maskingNarrationFormat;
        private bool _measureChanged;
        private ImageView _noAttachmentsIcon;
        private ImageView _autoLinkIcon;
        private MdsLabel _noAttachmentsLabel;
        private Group _noImagesGroup;
        private MdsLabel _titleLabel;
        private View _titleLabelGuideline;

        /// <summary>
        /// Shared thumbnail tap handling: it reads the parent's props at tap time and passes the
        /// tapped item's own props to ImageAction, doing nothing when no action is set.
        /// </summary>
        private class ImageClickHandler : Java.Lang.Object, View.IOnClickListener
        {
            private readonly AttachmentsComponent _parent;

            public ImageClickHandler(AttachmentsComponent parent)
            {
                _parent = parent;
            }

            public void OnClick(View view)
            {
                if (view is AttachmentItem image)
                {
                    _parent._propHelper.Props.ImageAction?.Invoke(image.Props);
                }
            }
        }
    }
}
