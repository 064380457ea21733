using JetBrains.Annotations;
using Components.Core.Features.Expense;
using Prirotra;

namespace Components.Core.Features.Approvals.ApprovalRule;

/// <summary>
/// The latest comment on an approval rule; the flag offers the button that shows them all.
/// </summary>
[PublicAPI]
public sealed record ApprovalCommentSectionProps(ApprovalCommentProps Comment, bool HasMoreThanOneComment)
{
    public ApprovalCommentProps Comment { get; } = Argv.NotNull(Comment, nameof(Comment));
}
