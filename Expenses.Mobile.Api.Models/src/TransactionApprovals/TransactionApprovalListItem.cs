/*
 * One row in the transaction approval list: account and transaction references, date, bank,
 * billing currency and amount with decimal places, cardholder, merchant category, supplier, and
 * flags for dispute, expense report link, policy alerts, images, info and personal use.
 */
namespace Expenses.Mobile.Api.Models.TransactionApprovals
{
    public class TransactionApprovalListItem
    {
        public string AccountNum { get; set; }
        public string TransactionRef { get; set; }
        public string TransactionDescription { get; set; }
        public string TransactionSequenceReference { get; set; }
        public int TransactionType { get; set; }
        public System.DateTime TransactionDate { get; set; }
        public int CompanyId { get; set; }
        public int BankId { get; set; }
        public string BankShortName { get; set; }
        public int BillingCurrencyId { get; set; }
        public string BillingCurrencyCode { get; set; }
        public decimal BillingAmount { get; set; }
        /// <summary>
        /// Decimal places for BillingAmount, carried per row so rows in different currencies each
        /// keep their own precision.
        /// </summary>
        public int BillingCurrencyDecimalPlaces { get; set; }
        public string CardholderEmployeeNum { get; set; }
        public string CardholderForename { get; set; }
        public string CardholderSurname { get; set; }
        public string MerchantCategoryGroup { get; set; }
        public string MerchantCategoryGroupIcon { get; set; }
        public string MerchantCategoryGroupDescription { get; set; }
        public string SupplierName { get; set; }
        public bool IsDisputed { get; set; }
        public bool IsLinkedToExpenseReport { get; set; }
        public bool HasPolicyAlerts { get; set; }
        public bool ImagesAttached { get; set; }
        /// <summary>
        /// A nullable receipt attachment state rather than a bool, so it holds more than yes or no,
        /// and null when unknown.
        /// </summary>
        public ReceiptAttachmentStates? HasReceipt { get; set; }
        /// <summary>
        /// A string rather than a number, so leading zeros survive.
        /// </summary>
        public string AccountLastFour { get; set; }
        public IssuerTypeProgram? TypeProgram { get; set; }
        public bool InfoProvided { get; set; }
        public bool IsPersonal { get; set; }
    }
}
