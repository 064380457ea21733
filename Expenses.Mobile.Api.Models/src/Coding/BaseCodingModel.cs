/*
 * Holds the coding view of one item: its billing amount and currency, its lines, its spend wizard
 * state and its status messages. None of the lists is initialised here, so each one stays null
 * until a caller assigns it.
 */
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.Coding
{
    public class BaseCodingModel
    {
        public string AccountNumber { get; set; }

        public List<AppliedSpendWizardModel> AppliedSpendWizards { get; set; }

        public decimal BillingAmount { get; set; }

        public string BillingCurrency { get; set; }

        public int BillingCurrencyCode { get; set; }

        /// <summary>
        /// Kept apart from BillingAmount; nothing in this class rounds the decimal to this number
        /// of places.
        /// </summary>
        public int BillingCurrencyDecimalPlaces { get; set; }

        public List<FreeTextCodeType> FreeTextCodeTypes { get; set; }

        public bool HasSpendWizardApplied { get; set; }

        public string Id { get; set; }

        public bool IsEditable { get; set; }

        public bool IsSpendWizardDisabled { get; set; }

        public bool IsSpendWizardEditable { get; set; }

        public bool IsSpendWizardMandatory { get; set; }

        public List<TransactionLineModel> Lines { get; set; }

        public List<ExpenseLineSpendwizardModel> LinesSpendwizard { get; set; }

        public bool ShowErrorStatusDescription { get; set; }

        /// <summary>
        /// This resolves to the ErrorInfoModel in the Coding namespace, which is a separate type
        /// from the same-shaped classes in the other namespaces.
        /// </summary>
        public List<ErrorInfoModel> StatusInfo { get; set; }

        public string Title { get; set; }

    }
}
