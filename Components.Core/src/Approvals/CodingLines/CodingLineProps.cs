using System.Collections.Immutable;
using JetBrains.Annotations;
using Prirotra;

namespace Components.Core.Features.Approvals.CodingLines;

/// <summary>
/// One coding line: its number, amount and currency, the optional question text shown after
/// them, and its codes.
/// </summary>
[PublicAPI]
public sealed record CodingLineProps(
    int LineIndex,
    string Amount,
    string Currency,
    string? ChildSWQuestionText,
    ImmutableArray<CodingLineItemProps> CodingLineItems)
{
    public string Amount { get; } = Argv.NotNullOrEmpty(Amount, nameof(Amount));

    public string Currency { get; } = Argv.NotNullOrEmpty(Currency, nameof(Currency));

    public ImmutableArray<CodingLineItemProps> CodingLineItems { get; } = Argv.IsInitialized(CodingLineItems, nameof(CodingLineItems));
}
