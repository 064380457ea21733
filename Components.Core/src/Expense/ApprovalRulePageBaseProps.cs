/*
 * Describes a comment thread page for approval rules: a list of comments, a send control that
 * hands the typed text to a callback, a hint, a character limit and an optional empty view.
 * Individual comments require author, text and timestamp to be non-empty. The page checks its own
 * strings only for null, so empty titles or hints are accepted there.
 */
using Prirotra;
using Components.Core.Features.Shared;
using System;

namespace Components.Core.Features.Expense
{
    public class ApprovalCommentListProps
    {
        /// <summary>
        /// The comments arrive as an IVirtualizedArray, which must be non-null; an empty array is
        /// not rejected here.
        /// </summary>
        public ApprovalCommentListProps(IVirtualizedArray<ApprovalCommentProps> comments)
        {
            Comments = Argv.NotNull(comments, nameof(comments));
        }

        public IVirtualizedArray<ApprovalCommentProps> Comments { get; }
    }

    public sealed class ApprovalCommentProps
    {
        /// <summary>
        /// The narration phrase defaults to null and is stored unchecked, so callers may omit it.
        /// </summary>
        public ApprovalCommentProps(string author, string comment, bool isBubbleOpaque, string timestamp, string commentIconNarrationPhrase = null)
        {
            Author = Argv.NotNullOrEmpty(author, nameof(author));
            Comment = Argv.NotNullOrEmpty(comment, nameof(comment));
            IsBubbleOpaque = isBubbleOpaque;
            Timestamp = Argv.NotNullOrEmpty(timestamp, nameof(timestamp));
            CommentIconNarrationPhrase = commentIconNarrationPhrase;
        }

        public string Author { get; }
        public string Comment { get; }
        public bool IsBubbleOpaque { get; }
        public string Timestamp { get; }
        public string CommentIconNarrationPhrase { get; }
    }

    public class ApprovalRulePageBaseProps
    {
        public ApprovalRulePageBaseProps(string title,
            ApprovalCommentListProps approvalCommentListProps, string sendButtonTitle, Action<string> didTapSendButton, string commentHint, int characterLimit, EmptyViewProps emptyViewProps, bool readOnly)
        {
            // These use NotNull rather than NotNullOrEmpty, so an empty title, button title or
            // hint passes.
            Title = Argv.NotNull(title, nameof(title));
            ApprovalCommentListProps = Argv.NotNull(approvalCommentListProps, nameof(approvalCommentListProps));
            SendButtonTitle = Argv.NotNull(sendButtonTitle, nameof(sendButtonTitle));
            DidTapSendButton = Argv.NotNull(didTapSendButton, nameof(didTapSendButton));
            CommentHint = Argv.NotNull(commentHint, nameof(commentHint));
            // The character limit is stored without a range check, so zero or negative values are
            // accepted, and EmptyViewProps may be null.
            CharacterLimit = characterLimit;
            EmptyViewProps = emptyViewProps;
            ReadOnly = readOnly;
        }
        public string Title { get; }
        public ApprovalCommentListProps ApprovalCommentListProps { get; }
        public string SendButtonTitle { get; }
        public Action<string> DidTapSendButton { get; }
        public string CommentHint { get; }
        public int CharacterLimit { get; }
        public EmptyViewProps EmptyViewProps { get; }
        public bool ReadOnly { get; }
    }
}
