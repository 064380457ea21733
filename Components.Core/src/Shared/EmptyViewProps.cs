using JetBrains.Annotations;
using Prirotra;

namespace Components.Core.Features.Shared;

/// <summary>
/// Icon, texts and narration of an empty view. The title may be empty, which hides it; the icon
/// name is a drawable name.
/// </summary>
[PublicAPI]
public sealed record EmptyViewProps(string IconName, string Title, string Message, string NarrationPhrase)
{
    public string IconName { get; } = Argv.NotNullOrEmpty(IconName, nameof(IconName));

    public string Title { get; } = Argv.NotNull(Title, nameof(Title));

    public string Message { get; } = Argv.NotNullOrEmpty(Message, nameof(Message));

    public string NarrationPhrase { get; } = Argv.NotNullOrEmpty(NarrationPhrase, nameof(NarrationPhrase));
}
