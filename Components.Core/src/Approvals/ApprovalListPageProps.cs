using System;
using JetBrains.Annotations;
using Components.Core.Features.Shared.Chips;
using Components.Core.Features.Shared.OptionsDrawer.PropsObjects;
using Prirotra;

namespace Components.Core.Features.Approvals;

/// <summary>
/// The approvals page: chips choosing the approval type, the list, the load-more footer and the
/// filter drawer. Choosing a chip reports its index.
/// </summary>
[PublicAPI]
public sealed record ApprovalListPageProps(
    ChipLayoutProps ApprovalTypeChips,
    Action<int> DidSelectApprovalType,
    ApprovalListProps ApprovalList,
    Shared.LoadMoreFooterProps.Props LoadMoreFooter,
    OptionsDrawerProps FilterOptionsDrawer)
{
    public ChipLayoutProps ApprovalTypeChips { get; } = Argv.NotNull(ApprovalTypeChips, nameof(ApprovalTypeChips));

    public Action<int> DidSelectApprovalType { get; } = Argv.NotNull(DidSelectApprovalType, nameof(DidSelectApprovalType));

    public ApprovalListProps ApprovalList { get; } = Argv.NotNull(ApprovalList, nameof(ApprovalList));

    public Shared.LoadMoreFooterProps.Props LoadMoreFooter { get; } = Argv.NotNull(LoadMoreFooter, nameof(LoadMoreFooter));

    public OptionsDrawerProps FilterOptionsDrawer { get; } = Argv.NotNull(FilterOptionsDrawer, nameof(FilterOptionsDrawer));
}
