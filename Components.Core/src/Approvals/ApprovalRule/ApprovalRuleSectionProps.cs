using System.Collections.Immutable;
using JetBrains.Annotations;
using Prirotra;

namespace Components.Core.Features.Approvals.ApprovalRule;

/// <summary>
/// The approval rules section: loading, or loaded with its cards.
/// </summary>
[PublicAPI]
public abstract record ApprovalRuleSectionProps
{
    private ApprovalRuleSectionProps()
    {
    }

    [PublicAPI]
    public sealed record Loading : ApprovalRuleSectionProps;

    /// <summary>
    /// An empty rule list is allowed; a default ImmutableArray is rejected.
    /// </summary>
    [PublicAPI]
    public sealed record Loaded(string Title, ImmutableArray<ApprovalRuleCardProps> ApprovalRules) : ApprovalRuleSectionProps
    {
        public string Title { get; } = Argv.NotNullOrEmpty(Title, nameof(Title));

        public ImmutableArray<ApprovalRuleCardProps> ApprovalRules { get; } = Argv.IsInitialized(ApprovalRules, nameof(ApprovalRules));
    }
}
