using JetBrains.Annotations;
using Prirotra;

namespace Components.Core.Features.Shared.Attachments;

/// <summary>
/// One attachment thumbnail, loaded from its URL.
/// </summary>
[PublicAPI]
public sealed record AttachmentItemProps(string Url)
{
    public string Url { get; } = Argv.NotNullOrEmpty(Url, nameof(Url));
}
