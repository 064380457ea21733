/*
 * Immutable props for one expense row in the approvals list; each redeclared property checks its
 * argument at construction, and the four flags are plain bools with no check.
 */
using System;
using JetBrains.Annotations;
using Components.Core.Features.Shared.Mcg;
using Prirotra;

namespace Components.Core.Features.Approvals;

/// <summary>
/// One expense awaiting approval. Rows with equal group keys sit under one cardholder header,
/// which shows the cardholder name.
/// </summary>
[PublicAPI]
public sealed record ExpenseApprovalListItemProps(
    Action DidPress,
    McgIconProps MerchantGroupIcon,
    string Description,
    string CashOrCardIconName,
    string CashOrCardInfo,
    string LastActionDate,
    string Amount,
    string Currency,
    bool Disputed,
    bool PolicyAlert,
    bool InfoProvided,
    bool ReceiptAttached,
    string NarrationPhrase,
    string CardholderName,
    object GroupKey)
{
    /// <summary>
    /// Record equality includes this delegate, so two items built with different lambdas are
    /// unequal even when every displayed value matches.
    /// </summary>
    public Action DidPress { get; } = Argv.NotNull(DidPress, nameof(DidPress));

    public McgIconProps MerchantGroupIcon { get; } = Argv.NotNull(MerchantGroupIcon, nameof(MerchantGroupIcon));

    public string Description { get; } = Argv.NotNullOrEmpty(Description, nameof(Description));

    public string CashOrCardIconName { get; } = Argv.NotNullOrEmpty(CashOrCardIconName, nameof(CashOrCardIconName));

    /// <summary>
    /// Cash-or-card info and the cardholder name may be empty; the other strings must have text.
    /// </summary>
    public string CashOrCardInfo { get; } = Argv.NotNull(CashOrCardInfo, nameof(CashOrCardInfo));

    public string LastActionDate { get; } = Argv.NotNullOrEmpty(LastActionDate, nameof(LastActionDate));

    public string Amount { get; } = Argv.NotNullOrEmpty(Amount, nameof(Amount));

    public string Currency { get; } = Argv.NotNullOrEmpty(Currency, nameof(Currency));

    public string NarrationPhrase { get; } = Argv.NotNullOrEmpty(NarrationPhrase, nameof(NarrationPhrase));

    public string CardholderName { get; } = Argv.NotNull(CardholderName, nameof(CardholderName));

    /// <summary>
    /// Any non-null object is accepted; in record equality it is compared through its own Equals.
    /// </summary>
    public object GroupKey { get; } = Argv.NotNull(GroupKey, nameof(GroupKey));
}
