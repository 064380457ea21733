/*
 * Immutable props for one spend request row; redeclared properties check their arguments at
 * construction, while the three flags need none.
 */
using System;
using JetBrains.Annotations;
using Prirotra;

namespace Components.Core.Features.Approvals;

/// <summary>
/// One spend request awaiting approval. Rows with equal group keys sit under one cardholder
/// header, which shows the cardholder name.
/// </summary>
[PublicAPI]
public sealed record SpendRequestApprovalListItemProps(
    Action DidPress,
    string Description,
    string CreatedDate,
    string DateRange,
    string Amount,
    string Currency,
    bool PolicyAlert,
    bool InfoProvided,
    bool ReceiptAttached,
    string NarrationPhrase,
    string CardholderName,
    object GroupKey)
{
    public Action DidPress { get; } = Argv.NotNull(DidPress, nameof(DidPress));

    public string Description { get; } = Argv.NotNullOrEmpty(Description, nameof(Description));

    public string CreatedDate { get; } = Argv.NotNullOrEmpty(CreatedDate, nameof(CreatedDate));

    /// <summary>
    /// The date range and, below, the cardholder name may be empty strings; the other strings must
    /// have text.
    /// </summary>
    public string DateRange { get; } = Argv.NotNull(DateRange, nameof(DateRange));

    public string Amount { get; } = Argv.NotNullOrEmpty(Amount, nameof(Amount));

    public string Currency { get; } = Argv.NotNullOrEmpty(Currency, nameof(Currency));

    public string NarrationPhrase { get; } = Argv.NotNullOrEmpty(NarrationPhrase, nameof(NarrationPhrase));

    public string CardholderName { get; } = Argv.NotNull(CardholderName, nameof(CardholderName));

    /// <summary>
    /// Any non-null object serves as key; record equality compares it through its own Equals, and
    /// the DidPress delegate takes part in that equality too.
    /// </summary>
    public object GroupKey { get; } = Argv.NotNull(GroupKey, nameof(GroupKey));
}
