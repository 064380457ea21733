/*
 * Immutable per-line view data for a split-lines list. It holds titles and narrations, the amount
 * and percent field values with their change callbacks, the delete-button state, and flags for
 * focusing the amount field and allowing negative amounts. The constructor checks the text, button
 * and callback inputs through Argv, and the index through a range check, before storing them.
 */
using System;
using static Components.Core.Features.Shared.ButtonProps;
using Prirotra;

namespace Components.Core.Features.SplitLines;

public record SplitLinesLineProps
{
	public int Index { get; }

	/// <summary>
	/// One-based display number derived from the zero-based Index; for example, Index 0 yields "1".
	/// </summary>
	public string LineNumber => (Index + 1).ToString();

	public string Title { get; }

	public Visible DeleteButton { get; }

	public string DeleteButtonNarration { get; }

	public string LineDeletedNarration { get; }

	public bool CanDeleteLine { get; }

	public string AmountTitle { get; }

	/// <summary>
	/// Unlike the other text values, this is nullable: the constructor stores amountValue without a
	/// check.
	/// </summary>
	public string? AmountValue { get; }

	public Action<string> AmountChanged { get; }

	public string PercentTitle { get; }

	public string? PercentValue { get; }

	public Action<string> PercentChanged { get; }

	public bool ShouldActivateAmountField { get; }

	public bool AllowNegativeAmounts { get; }

	public string NegativeNumberEnteredNarration { get; }

	public SplitLinesLineProps(int index, string title, Visible deleteButton, string deleteButtonNarration, string lineDeletedNarration, bool canDeleteLine, string amountTitle, string amountValue, Action<string> amountChanged, string percentTitle, string percentValue, Action<string> percentChanged, string negativeNumberEnteredNarration, bool shouldActivateAmountField = false, bool allowNegativeAmounts = false)
	{
		// A negative index throws ArgumentOutOfRangeException, while zero is accepted, so
		// LineNumber is never below "1".
		Index = index >= 0 ? index : throw new ArgumentOutOfRangeException(nameof(index));
		Title = Argv.NotNullOrEmpty(title);
		DeleteButton = Argv.NotNull(deleteButton);
		DeleteButtonNarration = Argv.NotNullOrEmpty(deleteButtonNarration);
		LineDeletedNarration = Argv.NotNullOrEmpty(lineDeletedNarration);
		CanDeleteLine = canDeleteLine;
		AmountTitle = Argv.NotNullOrEmpty(amountTitle);
		AmountValue = amountValue;
		AmountChanged = Argv.NotNull(amountChanged);
		PercentTitle = Argv.NotNullOrEmpty(percentTitle);
		PercentValue = percentValue;
		PercentChanged = Argv.NotNull(percentChanged);
		NegativeNumberEnteredNarration = Argv.NotNullOrEmpty(negativeNumberEnteredNarration);
		// The two trailing flags are optional and default to false.
		ShouldActivateAmountField = shouldActivateAmountField;
		AllowNegativeAmounts = allowNegativeAmounts;
	}
}
