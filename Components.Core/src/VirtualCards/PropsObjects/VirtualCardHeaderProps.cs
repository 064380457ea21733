/*
 * Describes the header of a virtual card in one of four states of the available amount: not
 * fetched, being fetched, fetched or failed. The abstract base checks the labels, figures and
 * narrations that every state shares. Each nested record passes its matching parameters straight
 * to the base constructor and adds only what its state needs: the fetch action, or the amount, or
 * the amount with an error message. Because the nested parameter names match inherited properties,
 * no new properties are generated for them.
 */
using System;
using JetBrains.Annotations;
using Prirotra;

namespace Components.Core.Features.VirtualCards.PropsObjects;

/// <summary>
/// Header of a virtual card; each nested record is one state of the available amount, and the
/// base holds the labels, figures and narrations every state shows. All of them must be
/// non-empty.
/// </summary>
[PublicAPI]
public abstract record VirtualCardHeaderProps(
    string AvailableLabel,
    string SpendLimitLabel,
    string SpendLimitAmount,
    string DateRangeLabel,
    string DateRange,
    string AvailableNarration,
    string SpendLimitNarration,
    string DateRangeNarration)
{
    /// <summary>
    /// Each shared property is redeclared with an initializer, which replaces the generated
    /// positional property, so the check runs once in the base whichever state is built.
    /// </summary>
    public string AvailableLabel { get; } = Argv.NotNullOrEmpty(AvailableLabel, nameof(AvailableLabel));

    public string SpendLimitLabel { get; } = Argv.NotNullOrEmpty(SpendLimitLabel, nameof(SpendLimitLabel));

    public string SpendLimitAmount { get; } = Argv.NotNullOrEmpty(SpendLimitAmount, nameof(SpendLimitAmount));

    public string DateRangeLabel { get; } = Argv.NotNullOrEmpty(DateRangeLabel, nameof(DateRangeLabel));

    public string DateRange { get; } = Argv.NotNullOrEmpty(DateRange, nameof(DateRange));

    public string AvailableNarration { get; } = Argv.NotNullOrEmpty(AvailableNarration, nameof(AvailableNarration));

    public string SpendLimitNarration { get; } = Argv.NotNullOrEmpty(SpendLimitNarration, nameof(SpendLimitNarration));

    public string DateRangeNarration { get; } = Argv.NotNullOrEmpty(DateRangeNarration, nameof(DateRangeNarration));

    /// <summary>
    /// Amount not fetched yet; carries the action that fetches the realtime available amount.
    /// </summary>
    [PublicAPI]
    public sealed record NotLoaded(
        string AvailableLabel,
        string SpendLimitLabel,
        string SpendLimitAmount,
        string DateRangeLabel,
        string DateRange,
        string AvailableNarration,
        string SpendLimitNarration,
        string DateRangeNarration,
        Action GetRealtimeAvailableAmountAction)
        : VirtualCardHeaderProps(
            AvailableLabel,
            SpendLimitLabel,
            SpendLimitAmount,
            DateRangeLabel,
            DateRange,
            AvailableNarration,
            SpendLimitNarration,
            DateRangeNarration)
    {
        /// <summary>
        /// This initializer runs before the base constructor, so the action is checked ahead of the
        /// shared labels and figures.
        /// </summary>
        public Action GetRealtimeAvailableAmountAction { get; } = Argv.NotNull(GetRealtimeAvailableAmountAction, nameof(GetRealtimeAvailableAmountAction));
    }

    /// <summary>
    /// Carries only the shared values, with no amount and no action, for the time when the amount
    /// is being fetched.
    /// </summary>
    [PublicAPI]
    public sealed record Loading(
        string AvailableLabel,
        string SpendLimitLabel,
        string SpendLimitAmount,
        string DateRangeLabel,
        string DateRange,
        string AvailableNarration,
        string SpendLimitNarration,
        string DateRangeNarration)
        : VirtualCardHeaderProps(
            AvailableLabel,
            SpendLimitLabel,
            SpendLimitAmount,
            DateRangeLabel,
            DateRange,
            AvailableNarration,
            SpendLimitNarration,
            DateRangeNarration);

    /// <summary>
    /// Shares its name with the page state VirtualCardDetailsPageProps.Loaded, so a file that uses
    /// both must qualify one of them. The amount is declared here and in Error rather than in the
    /// base, so code that reads it has to match on both states.
    /// </summary>
    [PublicAPI]
    public sealed record Loaded(
        string AvailableLabel,
        string SpendLimitLabel,
        string SpendLimitAmount,
        string DateRangeLabel,
        string DateRange,
        string AvailableNarration,
        string SpendLimitNarration,
        string DateRangeNarration,
        string AvailableAmount)
        : VirtualCardHeaderProps(
            AvailableLabel,
            SpendLimitLabel,
            SpendLimitAmount,
            DateRangeLabel,
            DateRange,
            AvailableNarration,
            SpendLimitNarration,
            DateRangeNarration)
    {
        public string AvailableAmount { get; } = Argv.NotNullOrEmpty(AvailableAmount, nameof(AvailableAmount));
    }

    /// <summary>
    /// A failed fetch still carries an amount, shown beside the error message.
    /// </summary>
    [PublicAPI]
    public sealed record Error(
        string AvailableLabel,
        string SpendLimitLabel,
        string SpendLimitAmount,
        string DateRangeLabel,
        string DateRange,
        string AvailableNarration,
        string SpendLimitNarration,
        string DateRangeNarration,
        string AvailableAmount,
        string ErrorMessage)
        : VirtualCardHeaderProps(
            AvailableLabel,
            SpendLimitLabel,
            SpendLimitAmount,
            DateRangeLabel,
            DateRange,
            AvailableNarration,
            SpendLimitNarration,
            DateRangeNarration)
    {
        /// <summary>
        /// Unrelated to Loaded.AvailableAmount apart from the shared name and check, because
        /// neither record inherits it from the base.
        /// </summary>
        public string AvailableAmount { get; } = Argv.NotNullOrEmpty(AvailableAmount, nameof(AvailableAmount));

        public string ErrorMessage { get; } = Argv.NotNullOrEmpty(ErrorMessage, nameof(ErrorMessage));
    }
}
