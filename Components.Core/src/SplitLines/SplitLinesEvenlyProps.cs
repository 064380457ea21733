/*
 * Record for the split-evenly control: Text, Narration and the Action<bool> callback are checked
 * by Argv, while On is stored as given.
 */
using System;
using Prirotra;

namespace Components.Core.Features.SplitLines;

public record SplitLinesEvenlyProps(string Text, string Narration, Action<bool> Action, bool On)
{
	public string Text { get; } = Argv.NotNullOrEmpty(Text);

	public string Narration { get; } = Argv.NotNullOrEmpty(Narration);

	public Action<bool> Action { get; } = Argv.NotNull(Action);
}
