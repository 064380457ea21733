/*
 * Reports the state of one credit limit change request: its id, status, from and to amounts, name,
 * comments and creation date.
 */
using System;

namespace Expenses.Mobile.Api.Models.CardHolderCardManagement
{
    public class CreditLimitStatusResponse
    {
        public int RequestId { get; set; }
        public ChcmCreditLimitRequestStatus RequestStatus { get; set; }
        public double ToAmount { get; set; }
        public double FromAmount { get; set; }
        public string RequestName { get; set; }
        public string Comments { get; set; }
        public DateTime CreationDate { get; set; }
    }
}
