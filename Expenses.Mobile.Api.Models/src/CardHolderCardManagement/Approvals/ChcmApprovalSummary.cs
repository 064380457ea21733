/*
 * Summarises one approval request for a list: card, cardholder, amount, currency, dates, status
 * and request id.
 */
using JetBrains.Annotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

namespace Expenses.Mobile.Api.Models.CardHolderCardManagement.Approvals
{
    public sealed class ChcmApprovalSummary
    {
		/// <summary>
		/// Pre-created, like Cardholder, so it is not null by default.
		/// </summary>
		[NotNull] public CardInfo Card { get; set; } = new CardInfo();
        public decimal Amount { get; set; }
        [NotNull] public string Currency { get; set; }
        public DateTime? DateActioned { get; set; }
        public DateTime? DateCreated { get; set; }
        [NotNull] public string Description { get; set; }
		[NotNull] public CardholderInfo Cardholder { get; set; } = new CardholderInfo();
        /// <summary>
        /// Newtonsoft writes the enum name rather than its number; a null status stays null.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))] public ChcmApprovalStatus? Status { get; set; }
        public int RequestId { get; set; }
    }
}
