using JetBrains.Annotations;
using Prirotra;

namespace Components.Core.Features.Approvals.ApprovalRule;

/// <summary>
/// One approver: an icon (a drawable name) with its spoken description, and the name.
/// </summary>
[PublicAPI]
public sealed record ApproverNameProps(string IconName, string IconNarrationPhrase, string ApproverName)
{
    public string IconName { get; } = Argv.NotNullOrEmpty(IconName, nameof(IconName));

    public string IconNarrationPhrase { get; } = Argv.NotNullOrEmpty(IconNarrationPhrase, nameof(IconNarrationPhrase));

    public string ApproverName { get; } = Argv.NotNullOrEmpty(ApproverName, nameof(ApproverName));
}
