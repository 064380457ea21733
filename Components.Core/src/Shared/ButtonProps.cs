using System;
using JetBrains.Annotations;
using Prirotra;

namespace Components.Core.Features.Shared;

/// <summary>
/// Groups the two button states. It is a class, not a namespace, so a file that wants the state
/// names without the prefix imports them with <c>using static</c>.
/// </summary>
public static class ButtonProps
{
    /// <summary>
    /// Base of the button states; only Visible and Hidden derive from it.
    /// </summary>
    [PublicAPI]
    public abstract record Props
    {
        private protected Props()
        {
        }
    }

    /// <summary>
    /// The action may be null, for a button that does nothing when pressed; views invoke it only
    /// when present.
    /// </summary>
    [PublicAPI]
    public sealed record Visible(string Text, string NarrationText, bool Enabled, Action? Action) : Props
    {
        public string Text { get; } = Argv.NotNullOrEmpty(Text, nameof(Text));

        public string NarrationText { get; } = Argv.NotNull(NarrationText, nameof(NarrationText));
    }

    /// <summary>
    /// Carries nothing, so every Hidden equals every other.
    /// </summary>
    [PublicAPI]
    public sealed record Hidden : Props;
}
