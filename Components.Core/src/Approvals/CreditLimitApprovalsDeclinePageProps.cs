using System;
using JetBrains.Annotations;
using Components.Core.Features.Shared.BottomActionBar;
using Prirotra;

namespace Components.Core.Features.Approvals;

/// <summary>
/// The page declining a credit limit request. The entered comments, the error and the length
/// limit are not checked: an empty form is a valid start, and a null limit means none.
/// </summary>
[PublicAPI]
public sealed record CreditLimitApprovalsDeclinePageProps(
    string CommentsPlaceholder,
    string? Comments,
    int? CommentsMaxLength,
    string? ErrorText,
    BottomActionBarProps.Visible BottomActionBarProps,
    bool IsProcessing,
    string LoadingNarrationPhrase,
    Action<string> DidEndEditingComments)
{
    public string CommentsPlaceholder { get; } = Argv.NotNullOrEmpty(CommentsPlaceholder, nameof(CommentsPlaceholder));

    public BottomActionBarProps.Visible BottomActionBarProps { get; } = Argv.NotNull(BottomActionBarProps, nameof(BottomActionBarProps));

    public string LoadingNarrationPhrase { get; } = Argv.NotNullOrEmpty(LoadingNarrationPhrase, nameof(LoadingNarrationPhrase));

    public Action<string> DidEndEditingComments { get; } = Argv.NotNull(DidEndEditingComments, nameof(DidEndEditingComments));
}
