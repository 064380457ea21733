/*
 * Carries five independent account-level on/off switches; each defaults to false when unset, so an
 * absent value reads as disabled.
 */
namespace Expenses.Mobile.Api.Models.Coding
{
    public class AccountOptionsModel
    {
        public bool IsReceiptAvailabilityEnabled { get; set; }

        public bool IsTransactionLineDescriptionEnabled { get; set; }

        public bool IsTransactionLineDescriptionRequired { get; set; }

        public bool IsTransactionMarkLineAsPersonalDirectEnabled { get; set; }

        public bool IsTransactionDisableDisputeLink { get; set; }
    }
}
