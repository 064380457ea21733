using JetBrains.Annotations;
using Components.Core.Features.Shared;
using Prirotra;

namespace Components.Core.Features.ExpenseDetails.PropsObjects;

/// <summary>
/// Cost-coding summary with its edit button; HasErrors shows the description as invalid.
/// </summary>
[PublicAPI]
public sealed record CodingSectionProps(string Title, string Description, ButtonProps.Visible EditButton, bool HasErrors)
{
    public string Title { get; } = Argv.NotNullOrEmpty(Title, nameof(Title));

    public string Description { get; } = Argv.NotNull(Description, nameof(Description));

    public ButtonProps.Visible EditButton { get; } = Argv.NotNull(EditButton, nameof(EditButton));
}
