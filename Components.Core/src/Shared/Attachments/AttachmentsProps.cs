/*
 * Holds the data for an attachments section: a title, an optional image block, the text shown when
 * there are no attachments, picker and add-button props, an optional tap callback and a validation
 * flag. HasAttachments is computed on each read from ImagesProps and is not stored.
 */
using System;
using Components.Core.Features.Shared.DropdownPicker;
using Prirotra;

namespace Components.Core.Features.Shared.Attachments
{
    public sealed class AttachmentsProps
    {
        public AttachmentsProps(
            string title,
            AttachmentsImageProps imagesProps,
            string noAttachmentsText,
            PickerProps pickerProps,
            ButtonProps.Props addButtonProps,
            Action<AttachmentItemProps> imageAction = null,
            bool hasValidationError = false)
        {
            Title = Argv.NotNull(title, nameof(title));
            // ImagesProps is stored without a check and may be null. HasAttachments treats null as
            // having no attachments.
            ImagesProps = imagesProps;
            NoAttachmentsText = Argv.NotNull(noAttachmentsText, nameof(noAttachmentsText));
            PickerProps = Argv.NotNull(pickerProps, nameof(pickerProps));
            AddButtonProps = Argv.NotNull(addButtonProps, nameof(addButtonProps));
            // ImageAction defaults to null, so callers must test it before invoking it.
            ImageAction = imageAction;
            HasValidationError = hasValidationError;
        }

        public PickerProps PickerProps { get; }

        public string Title { get; }
        public AttachmentsImageProps ImagesProps { get; }
        public Action<AttachmentItemProps> ImageAction { get; }
        public bool HasValidationError { get; }
        public string NoAttachmentsText { get; }

        /// <summary>
        /// The &amp;&amp; operator stops at a null ImagesProps before AttachmentItemProps is read.
        /// For example, a null ImagesProps or an empty list gives false, and a list of one item
        /// gives true.
        /// </summary>
        public bool HasAttachments => ImagesProps != null && ImagesProps.AttachmentItemProps.Count > 0;

        public ButtonProps.Props AddButtonProps { get; }
    }
}
