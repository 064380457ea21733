using JetBrains.Annotations;
using Prirotra;

namespace Components.Core.Features.Shared.Mcg;

/// <summary>
/// Merchant category group icon: a drawable name and the colour it is drawn on, as a colour
/// string such as "#RRGGBB".
/// </summary>
[PublicAPI]
public sealed record McgIconProps(string IconName, string IconColor)
{
    public string IconName { get; } = Argv.NotNullOrEmpty(IconName, nameof(IconName));

    public string IconColor { get; } = Argv.NotNullOrEmpty(IconColor, nameof(IconColor));
}
