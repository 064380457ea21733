/*
 * Page view state with two nested cases: Hidden carries no data, while Visible bundles the
 * per-line props, the balance, the bottom action bar, the split-evenly control, and the save and
 * line-limit flags.
 */
using System.Collections.Immutable;
using static Components.Core.Features.Shared.BottomActionBar.BottomActionBarProps;
using Prirotra;

namespace Components.Core.Features.SplitLines;

public abstract record SplitLinesPageProps
{
	protected SplitLinesPageProps()
	{

	}

	public sealed record Hidden : SplitLinesPageProps
	{

	}

	public sealed record Visible : SplitLinesPageProps
	{
		public ImmutableArray<SplitLinesLineProps> LinesProps { get; }

		public SplitLinesBalanceProps BalanceProps { get; }

		public Props BottomActionBar { get; }

		public SplitLinesEvenlyProps EvenlyProps { get; }

		public bool HasMaxLinesAdded { get; }

		public string? MaxLinesAllowedMessageText { get; }

		public bool NewlySplitLinesGettingSaved { get; }

		public Visible(ImmutableArray<SplitLinesLineProps> linesProps, SplitLinesBalanceProps balanceProps, Props bottomActionBar, SplitLinesEvenlyProps evenlyProps, string? maxLinesAllowedMessageText, bool hasMaxLinesAdded = false, bool newlySplitLinesGettingSaved = false)
		{
			// ImmutableArray is a struct, so a null check cannot apply here; Argv.IsInitialized
			// checks the array's initialization instead.
			LinesProps = Argv.IsInitialized(linesProps);
			BalanceProps = Argv.NotNull(balanceProps);
			BottomActionBar = Argv.NotNull(bottomActionBar);
			EvenlyProps = Argv.NotNull(evenlyProps);
			// The message text is optional and stored unchecked, and both flags default to false.
			MaxLinesAllowedMessageText = maxLinesAllowedMessageText;
			HasMaxLinesAdded = hasMaxLinesAdded;
			NewlySplitLinesGettingSaved = newlySplitLinesGettingSaved;
		}
	}
}
