/*
 * Response carrying a list of token holders.
 */
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.Receipts
{
    public class ResponseForGenerateUploadToken
    {
        public IList<TokenHolder> Tokens { get; set; }
    }
}
