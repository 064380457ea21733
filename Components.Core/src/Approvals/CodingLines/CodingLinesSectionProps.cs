/*
 * Validated props for one titled list of coding lines.
 */
using System.Collections.Immutable;
using JetBrains.Annotations;
using Prirotra;

namespace Components.Core.Features.Approvals.CodingLines;

/// <summary>
/// A titled section listing coding lines.
/// </summary>
[PublicAPI]
public sealed record CodingLinesSectionProps(string Title, ImmutableArray<CodingLineProps> CodingLines)
{
    public string Title { get; } = Argv.NotNullOrEmpty(Title, nameof(Title));

    /// <summary>
    /// An empty list passes; a default ImmutableArray, whose items can't be read, is rejected.
    /// </summary>
    public ImmutableArray<CodingLineProps> CodingLines { get; } = Argv.IsInitialized(CodingLines, nameof(CodingLines));
}
