/*
 * Holds the fixed data for one approval card: a title, an add-comment label, the callback run when
 * add comment is pressed, and at most two comments. The constructor passes each argument through
 * Argv helpers before storing it in a get-only property, so a card cannot change after it is
 * built.
 */
using System;
using System.Collections.Immutable;
using Components.Core.Features.Expense;
using Prirotra;
using JetBrains.Annotations;

namespace Components.Core.Features.ExpenseDetails.PropsObjects
{
    [PublicAPI]
    public sealed class ApprovalCardProps
    {
        public ApprovalCardProps(
            string title,
            string addCommentLabel,
            Action didPressAddComment,
            ImmutableArray<ApprovalCommentProps> comments)
        {
            // This call comes before the Length check because reading Length on a default
            // ImmutableArray throws.
            Argv.IsInitialized(comments, nameof(comments));
            // A card may hold zero, one or two comments; three or more throw ArgumentException
            // naming comments.
            if (comments.Length > 2)
            {
                throw new ArgumentException("comments should not exceed a length of 2", nameof(comments));
            }

            Comments = comments;
            DidPressAddComment = Argv.NotNull(didPressAddComment, nameof(didPressAddComment));
            Title = Argv.NotNullOrEmpty(title, nameof(title));
            AddCommentLabel = Argv.NotNullOrEmpty(addCommentLabel, nameof(addCommentLabel));
        }

        public string Title { get; }
        public string AddCommentLabel { get; }
        public Action DidPressAddComment { get; }
        public ImmutableArray<ApprovalCommentProps> Comments { get; }
    }
}
