/*
 * Request listing the file ids that need upload tokens.
 */
using System;
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.Receipts
{
    public class RequestForGenerateUploadToken
    {
        public IList<Guid> FileIds { get; set; }
    }
}
