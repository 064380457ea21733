/*
 * Receipt list row: id, file name, upload time, link flag, optional confidence level and linked
 * transactions.
 */
using System;
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.Receipts
{
    public class ReceiptListItem
    {
        public int Id { get; set; }
        public string Filename { get; set; }
        public DateTime Uploaded { get; set; }
        public bool Linked { get; set; }
        public int? ConfidenceLevel { get; set; }

        public IEnumerable<LinkedTransaction> LinkedTransactions { get; set; }
    }
}
