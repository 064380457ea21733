using System;
using System.Collections.Immutable;
using JetBrains.Annotations;
using Prirotra;

namespace Components.Core.Features.Shared.OptionsDrawer.PropsObjects;

/// <summary>
/// A drawer of options, either offered (Visible) or not (Hidden).
/// </summary>
[PublicAPI]
public abstract record OptionsDrawerProps
{
    private OptionsDrawerProps()
    {
    }

    /// <summary>
    /// An empty option list is allowed; a default ImmutableArray is rejected.
    /// </summary>
    [PublicAPI]
    public sealed record Visible(string Title, ImmutableArray<OptionProps> Options) : OptionsDrawerProps
    {
        public string Title { get; } = Argv.NotNull(Title, nameof(Title));

        public ImmutableArray<OptionProps> Options { get; } = Argv.IsInitialized(Options, nameof(Options));
    }

    [PublicAPI]
    public sealed record Hidden : OptionsDrawerProps;
}

/// <summary>
/// One entry in an options drawer and what choosing it does.
/// </summary>
[PublicAPI]
public sealed record OptionProps(string Title, Action DidSelect)
{
    public string Title { get; } = Argv.NotNullOrEmpty(Title, nameof(Title));

    public Action DidSelect { get; } = Argv.NotNull(DidSelect, nameof(DidSelect));
}
