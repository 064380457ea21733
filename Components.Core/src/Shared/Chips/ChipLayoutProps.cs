using System.Collections.Immutable;

namespace Components.Core.Features.Shared.Chips;

/// <summary>
///  Properties for the Chip Layout
///  Takes an immutable array of strings which are the labels of the selectable chips
/// </summary>
public record ChipLayoutProps(
    ImmutableArray<string> Labels,
    int SelectedIndex
);
