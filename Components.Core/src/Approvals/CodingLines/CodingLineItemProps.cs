using JetBrains.Annotations;
using Prirotra;

namespace Components.Core.Features.Approvals.CodingLines;

/// <summary>
/// One code of a coding line: its label and its value, which may be empty.
/// </summary>
[PublicAPI]
public sealed record CodingLineItemProps(string CodeLabel, string Code)
{
    public string CodeLabel { get; } = Argv.NotNullOrEmpty(CodeLabel, nameof(CodeLabel));

    public string Code { get; } = Argv.NotNull(Code, nameof(Code));
}
