namespace Expenses.Mobile.Api.Models.Expenses;

public enum TransactionStatus
{
    #region Statuses

    /// <summary>
    /// The same numbering as ExpenseRequests.TransactionStatus, except that -35 here is
    /// MandatorySpendWizardMissing and several requisition values are absent.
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
    ///     SpendWizard is missing
    /// </summary>
    MandatorySpendWizardMissing = -35,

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
    /// Declared last but sorts below the other negative values.
    /// </summary>
    MandatoryLineDescriptionMissing = -103

    #endregion
}
