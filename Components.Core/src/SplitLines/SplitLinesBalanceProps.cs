/*
 * Balance display record: Title, Amount and Currency pass through Argv.NotNullOrEmpty at
 * construction, while IsBalanceZero is kept as given.
 */
using Prirotra;

namespace Components.Core.Features.SplitLines;

public sealed record SplitLinesBalanceProps(string Title, string Amount, string Currency, bool IsBalanceZero)
{
	public string Title { get; } = Argv.NotNullOrEmpty(Title);

	public string Amount { get; } = Argv.NotNullOrEmpty(Amount);

	public string Currency { get; } = Argv.NotNullOrEmpty(Currency);
}
