/*
 * Pairs a JWT string with the file id it belongs to.
 */
using System;

namespace Expenses.Mobile.Api.Models.Receipts
{
    public class TokenHolder
    {
        public string JwtToken { get; set; }
        public Guid FileId { get; set; }
    }
}
