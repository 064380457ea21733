using System.Diagnostics.CodeAnalysis;

namespace Expenses.Mobile.Api.Models.ExpenseRequests;

/// <summary>
/// Negative values are failures that block completion, and 0 to 2 are acceptable states. The -10x
/// values are declared after the non-negative ones but are still failures.
/// </summary>
[SuppressMessage("SonarLint", "S1125",
    Justification = "Important to keep only one bool comparison")]
public enum TransactionStatus
{
    #region Statuses

    /// <summary>
    ///     Approval Mandatory Comment
    /// </summary>
    ApprovalMandatoryComment = -56,

    /// <summary>
    /// This member has no description, unlike its neighbours.
    /// </summary>
    MandatoryLinkingRequired = -55,

    /// <summary>
    ///     Coding and receipt mandatory images are missing
    /// </summary>
    MandatoryImageRequired = -50,

    /// <summary>
    ///     A tax code requires a receipt
    /// </summary>
    TaxCodeRequiresReceipt = -45,

    /// <summary>
    ///     Receipt Information Is Missing
    /// </summary>
    ReceiptStatusMissing = -40,

    /// <summary>
    ///     Cost Centre is missing
    /// </summary>
    MandatoryEtiMissing = -35,

    /// <summary>
    ///     Tax code is missing
    /// </summary>
    MandatoryTaxCodeMissing = -30,

    InactiveCode = -27,
    InvalidFreeTextCode = -26,
    InvalidCodeCombination = -25,
    CombinationCodeMissing = -20,
    MandatoryCodeMissing = -15,
    DescriptionRequired = -10,
    New = 0,
    ViewedAndComplete = 1,
    AutomaticallyCoded = 2,
    /// <summary>
    /// These values are declared out of numeric order. Only their explicit numbers matter.
    /// </summary>
    MoreThanOneSpendWizard = -101,
    RequisitionClosureDateMissing = -102,
    MandatoryLineDescriptionMissing = -103,
    RequsitionPaymentTypeMissing = -104

    #endregion
}
