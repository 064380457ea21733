using System;
using JetBrains.Annotations;
using Prirotra;

namespace Components.Core.Features.Shared.DropdownPicker;

/// <summary>
/// A dropdown picker, either shown (Visible) or not (Hidden).
/// </summary>
[PublicAPI]
public abstract record PickerProps
{
    private PickerProps()
    {
    }

    /// <summary>
    /// The value may be null or empty when nothing is picked yet; the action opens the choices.
    /// </summary>
    [PublicAPI]
    public sealed record Visible(string Placeholder, string? Value, Action PickerAction) : PickerProps
    {
        public string Placeholder { get; } = Argv.NotNull(Placeholder, nameof(Placeholder));

        public Action PickerAction { get; } = Argv.NotNull(PickerAction, nameof(PickerAction));
    }

    [PublicAPI]
    public sealed record Hidden : PickerProps;
}
