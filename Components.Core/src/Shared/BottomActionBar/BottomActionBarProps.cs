using JetBrains.Annotations;
using Prirotra;

namespace Components.Core.Features.Shared.BottomActionBar;

/// <summary>
/// Groups the bottom action bar states; a class, so files import the bare names with
/// <c>using static</c>.
/// </summary>
public static class BottomActionBarProps
{
    /// <summary>
    /// Base of the bar states; only Visible and Hidden derive from it.
    /// </summary>
    [PublicAPI]
    public abstract record Props
    {
        private protected Props()
        {
        }
    }

    /// <summary>
    /// Each button is required, though either may itself be a Hidden button.
    /// </summary>
    [PublicAPI]
    public sealed record Visible(ButtonProps.Props PrimaryButton, ButtonProps.Props SecondaryButton) : Props
    {
        public ButtonProps.Props PrimaryButton { get; } = Argv.NotNull(PrimaryButton, nameof(PrimaryButton));

        public ButtonProps.Props SecondaryButton { get; } = Argv.NotNull(SecondaryButton, nameof(SecondaryButton));
    }

    [PublicAPI]
    public sealed record Hidden : Props;
}
