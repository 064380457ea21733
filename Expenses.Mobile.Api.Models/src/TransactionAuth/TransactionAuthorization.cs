/*
 * One transaction authorization shown to the user: merchant, amount and currency as strings, an
 * optional status id and creation date, the issuer session id and the account's last four.
 */
using System;

namespace Expenses.Mobile.Api.Models.TransactionAuth
{
    public class TransactionAuthorization
    {
        public string MerchantName { get; set; }
        /// <summary>
        /// A string, so no numeric rounding or parsing happens in this model.
        /// </summary>
        public string Amount { get; set; }
        public string Currency { get; set; }
        public int? StatusId { get; set; }
        public DateTime? CreationDate { get; set; }
        public string IssuerSessionId { get; set; }
        public string AccountLastFour { get; set; }
    }
}
