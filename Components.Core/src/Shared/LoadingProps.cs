using JetBrains.Annotations;
using Prirotra;

namespace Components.Core.Features.Shared;

/// <summary>
/// Groups the states of a full-screen loading overlay.
/// </summary>
public static class LoadingProps
{
    /// <summary>
    /// Base of the overlay states; only Visible and Hidden derive from it.
    /// </summary>
    [PublicAPI]
    public abstract record Props
    {
        private protected Props()
        {
        }
    }

    /// <summary>
    /// The overlay shows and a screen reader announces the narration phrase, which must not be
    /// empty.
    /// </summary>
    [PublicAPI]
    public sealed record Visible(string NarrationPhrase) : Props
    {
        public string NarrationPhrase { get; } = Argv.NotNullOrEmpty(NarrationPhrase, nameof(NarrationPhrase));
    }

    [PublicAPI]
    public sealed record Hidden : Props;
}
