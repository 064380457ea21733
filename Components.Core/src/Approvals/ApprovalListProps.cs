using JetBrains.Annotations;
using Components.Core.Features.Shared;
using Prirotra;

namespace Components.Core.Features.Approvals;

/// <summary>
/// State of the approvals list: expenses or spend requests loaded, nothing to approve, or loading.
/// </summary>
[PublicAPI]
public abstract record ApprovalListProps
{
    private ApprovalListProps()
    {
    }

    /// <summary>
    /// A loading row follows the expenses only when a loading cell is given.
    /// </summary>
    [PublicAPI]
    public sealed record LoadedExpenseApproval(
        IVirtualizedArray<ExpenseApprovalListItemProps> Data,
        LoadingCellProps? LoadingCell = null)
        : ApprovalListProps, IVirtualizedListProps<ExpenseApprovalListItemProps>
    {
        public IVirtualizedArray<ExpenseApprovalListItemProps> Data { get; } = Argv.NotNull(Data, nameof(Data));
    }

    /// <summary>
    /// A loading row follows the spend requests only when a loading cell is given.
    /// </summary>
    [PublicAPI]
    public sealed record LoadedSpendRequestApproval(
        IVirtualizedArray<SpendRequestApprovalListItemProps> Data,
        LoadingCellProps? LoadingCell = null)
        : ApprovalListProps, IVirtualizedListProps<SpendRequestApprovalListItemProps>
    {
        public IVirtualizedArray<SpendRequestApprovalListItemProps> Data { get; } = Argv.NotNull(Data, nameof(Data));
    }

    [PublicAPI]
    public sealed record Empty(EmptyViewProps Data) : ApprovalListProps
    {
        public EmptyViewProps Data { get; } = Argv.NotNull(Data, nameof(Data));
    }

    /// <summary>
    /// The announcement phrase is read out while the list loads.
    /// </summary>
    [PublicAPI]
    public sealed record Loading(string AnnouncementPhrase) : ApprovalListProps
    {
        public string AnnouncementPhrase { get; } = Argv.NotNullOrEmpty(AnnouncementPhrase, nameof(AnnouncementPhrase));
    }
}
