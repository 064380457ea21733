using System;
using JetBrains.Annotations;
using Prirotra;

namespace Components.Core.Features.Shared;

/// <summary>
/// A multi-line text shown either read-only or as an editable field.
/// </summary>
[PublicAPI]
public abstract record MultilineInputProps
{
    private MultilineInputProps()
    {
    }

    /// <summary>
    /// The value is not checked, so an empty or null value shows as blank.
    /// </summary>
    [PublicAPI]
    public sealed record Readonly(string Placeholder, string? Value) : MultilineInputProps
    {
        public string Placeholder { get; } = Argv.NotNull(Placeholder, nameof(Placeholder));
    }

    /// <summary>
    /// A null validation message means no error, and a null character limit means no limit; the
    /// update callback receives the text when editing ends.
    /// </summary>
    [PublicAPI]
    public sealed record Edit(
        string Placeholder,
        string? Value,
        string? ValidationMessage,
        int? CharacterLimit,
        Action<string> Update) : MultilineInputProps
    {
        public string Placeholder { get; } = Argv.NotNull(Placeholder, nameof(Placeholder));

        public Action<string> Update { get; } = Argv.NotNull(Update, nameof(Update));
    }
}
