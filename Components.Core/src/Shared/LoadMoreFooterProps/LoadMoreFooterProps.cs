using System;
using JetBrains.Annotations;
using Prirotra;

// A namespace rather than a class: the footer imports it with a plain using and names the states
// bare.
namespace Components.Core.Features.Shared.LoadMoreFooterProps;

/// <summary>
/// Base of the footer states; only Visible and Hidden derive from it.
/// </summary>
[PublicAPI]
public abstract record Props
{
    private protected Props()
    {
    }
}

/// <summary>
/// The message may be empty, but the button needs a title and an action.
/// </summary>
[PublicAPI]
public sealed record Visible(string Message, string ButtonTitle, Action DidClickLoadMoreButton) : Props
{
    public string Message { get; } = Argv.NotNull(Message, nameof(Message));

    public string ButtonTitle { get; } = Argv.NotNullOrEmpty(ButtonTitle, nameof(ButtonTitle));

    public Action DidClickLoadMoreButton { get; } = Argv.NotNull(DidClickLoadMoreButton, nameof(DidClickLoadMoreButton));
}

[PublicAPI]
public sealed record Hidden : Props;
