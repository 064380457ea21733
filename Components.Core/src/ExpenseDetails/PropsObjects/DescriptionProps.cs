using JetBrains.Annotations;
using Components.Core.Features.Shared;
using Prirotra;

namespace Components.Core.Features.ExpenseDetails.PropsObjects;

/// <summary>
/// A title with up to two descriptions; a null description is hidden.
/// </summary>
[PublicAPI]
public sealed record DescriptionProps(string Title, MultilineInputProps? Description1, MultilineInputProps? Description2)
{
    public string Title { get; } = Argv.NotNullOrEmpty(Title, nameof(Title));
}
