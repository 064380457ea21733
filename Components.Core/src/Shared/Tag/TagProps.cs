using JetBrains.Annotations;
using Prirotra;

namespace Components.Core.Features.Shared.Tag;

/// <summary>
/// Colours a status tag can take.
/// </summary>
public enum TagColor
{
    Green,
    Orange,
    Gray
}

/// <summary>
/// A status tag. An empty text is allowed and hides the tag; the colour must be a declared
/// TagColor.
/// </summary>
[PublicAPI]
public sealed record TagProps(string Text, TagColor Color)
{
    public string Text { get; } = Argv.NotNull(Text, nameof(Text));

    public TagColor Color { get; } = Argv.IsDefined(Color, nameof(Color));
}
