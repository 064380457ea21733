using System.ComponentModel.DataAnnotations;
using JetBrains.Annotations;

namespace Expenses.Mobile.Api.Models.Transactions
{
    /// <summary>
    /// Edits descriptions only; a null field leaves that value unchanged on the server.
    /// </summary>
    public class UpdateTransactionRequest
    {
        /// <summary>
        /// Required and up to 25 characters, checked by DataAnnotations validation.
        /// </summary>
        [Required, StringLength(25)]
        public string Id { get; set; }

        /// <summary>
        /// the first description for the transaction. Null for no changes, an empty string means clear the contents.
        /// </summary>
        [StringLength(500), CanBeNull]
        public string Description1 { get; set; }

        // the second description for the transaction. Null for no changes, an empty string means clear the contents.
        [StringLength(500), CanBeNull]
        public string Description2 { get; set; }

        /// <summary>
        /// Only used in V2
        /// </summary>
        public ReceiptAttachedOptionType? ReceiptAttachedOption { get; set; }
    }
}
