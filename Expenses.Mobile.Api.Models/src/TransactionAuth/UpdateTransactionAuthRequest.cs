/*
 * Request to set the auth status of the transaction identified by IssuerSessionId, with optional
 * step-up verification information.
 */
using Expenses.Mobile.Api.Models.Authentication;
using JetBrains.Annotations;

namespace Expenses.Mobile.Api.Models.TransactionAuth
{
    public class UpdateTransactionAuthRequest
    {
        /// <summary>
        /// NotNull is a JetBrains static-analysis hint only; it does not validate the value at
        /// runtime.
        /// </summary>
        [NotNull]
        public string IssuerSessionId { get; set; }

        public int TransactionAuthStatus { get; set; }

        [CanBeNull]
        public StepUpVerification VerificationInformation { get; set; }
    }
}
