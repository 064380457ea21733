/*
 * Holds the attachment image list together with the narration texts for a single item and for the
 * show-more prompt. The show-more format must contain the {Count} placeholder. The other two
 * placeholder constants are declared here but are not checked. All values are stored in get-only
 * properties.
 */
using System.Collections.Generic;
using Prirotra;
using JetBrains.Annotations;

namespace Components.Core.Features.Shared.Attachments
{
    [PublicAPI]
    public class AttachmentsImageProps
    {
        public AttachmentsImageProps(
            List<AttachmentItemProps> attachmentItemProps,
            string itemNarrationText,
            string showMoreNarrationFormat,
            bool autoLinked)
        {
            // This null check must come before the Contains call, because calling Contains on a
            // null string throws NullReferenceException.
            Argv.NotNull(showMoreNarrationFormat, nameof(showMoreNarrationFormat));
            Argv.Require(showMoreNarrationFormat.Contains(CountPattern), nameof(showMoreNarrationFormat));
            Argv.NotNull(itemNarrationText, nameof(itemNarrationText));

            AttachmentItemProps = Argv.NotNull(attachmentItemProps, nameof(attachmentItemProps));
            ItemNarrationText = itemNarrationText;
            ShowMoreNarrationFormat = showMoreNarrationFormat;
            AutoLinked = autoLinked;
        }

        /// <summary>
        /// These are the placeholder tokens for narration formats. The constructor requires only
        /// CountPattern.
        /// </summary>
        public const string CountPattern = "{Count}";
        public const string XPattern = "{X}";
        public const string MaxPattern = "{Max}";

        /// <summary>
        /// The property is get-only, but the List itself is mutable, so its items can still be
        /// added or removed after construction.
        /// </summary>
        public List<AttachmentItemProps> AttachmentItemProps { get; }

        public string ItemNarrationText { get; }

        public string ShowMoreNarrationFormat { get; }

        public bool AutoLinked { get; }
    }
}
