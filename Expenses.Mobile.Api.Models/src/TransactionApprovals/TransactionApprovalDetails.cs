/*
 * Detail model for one card transaction under approval, returned beside linked images, coding
 * lines, policy alerts and communication histories in TransactionApprovalDetailsResponse. It
 * carries billing and source amounts with their currency codes, numeric keys and decimal places,
 * plus the exchange rate, merchant category, supplier, bank, cardholder and any expense report
 * link.
 */
namespace Expenses.Mobile.Api.Models.TransactionApprovals
{
    /// <summary>
    /// Document Properties.
    /// </summary>
    public class TransactionApprovalDetails
    {
        public string TransactionRef { get; set; }
        public string AccountNum { get; set; }
        public System.DateTime TransactionDate { get; set; }
        public decimal BillingAmount { get; set; }
        public decimal SourceAmount { get; set; }
        public decimal FxRate { get; set; }
        public bool IsDisputed { get; set; }
        public string TransactionDescription1 { get; set; }
        public string TransactionDescription2 { get; set; }
        public bool TransDescription2Enabled { get; set; }
        public IssuerTypeProgram? TypeProgram { get; set; }
        public int PeriodId { get; set; }
        /// <summary>
        /// Nullable, so null means no receipt state is recorded, distinct from every enum value.
        /// </summary>
        public ReceiptAttachmentStates? ReceiptStatus { get; set; }
        public string BankShortName { get; set; }
        public int BankId { get; set; }
        public string SupplierName { get; set; }
        public int BillingCurrencyDecimalPlaces { get; set; }
        public int SourceCurrencyDecimalPlaces { get; set; }
        public string MerchantCategoryGroup { get; set; }
        public string MerchantCategoryGroupIcon { get; set; }
        public string MerchantCategoryGroupDescription { get; set; }
        public string SequenceReference { get; set; }
        /// <summary>
        /// A raw int code, not an enum, so its meanings are not fixed by this model.
        /// </summary>
        public int TransactionType { get; set; }
        public string BillingCurrencyCode { get; set; }
        public string SourceCurrencyCode { get; set; }
        /// <summary>
        /// Nullable numeric keys sit beside the string currency codes; null means no key was
        /// supplied.
        /// </summary>
        public int? BillingCurrencyCodeKey { get; set; }
        public int? SourceCurrencyCodeKey { get; set; }
        public string EmployeeForename { get; set; }
        public string EmployeeSurname { get; set; }
        public string EmployeeNum { get; set; }
        public bool IsLinkedToExpenseReport { get; set; }
        public string ExpenseReportDescription { get; set; }
    }
}
