/*
 * Holds per-card display and feature flags; both booleans are false when not set.
 */
using System.Diagnostics.CodeAnalysis;

namespace Expenses.Mobile.Api.Models.CardAccountDetails
{
    public class CardAccountSettings
    {
        public string CardAccountColor { get; set; }
        public bool RealTimeBalanceEnabled { get; set; }
        public bool HasOnlineDisputes { get; set; }
    }
}
