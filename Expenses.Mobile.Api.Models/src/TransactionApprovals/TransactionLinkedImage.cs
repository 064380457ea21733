namespace Expenses.Mobile.Api.Models.TransactionApprovals
{
    /// <summary>
    /// Links an uploaded receipt image to a transaction for one account and period.
    /// </summary>
    public class TransactionLinkedImage
    {
        /// <summary>
        ///     Short name or id for the file
        /// </summary>
        public string UniqueFileId { get; set; }

        /// <summary>
        ///     The transaction reference for which the image is attached
        /// </summary>
        public string TransactionRef { get; set; }

        /// <summary>
        ///     User account number
        /// </summary>
        public string AccountNumber { get; set; }

        /// <summary>
        ///     The id for the period opened
        /// </summary>
        public string PeriodId { get; set; }

        /// <summary>
        ///     T: indicates that a file has been automatically attached when the image was being uploaded.
        ///     F:  indicates a manual upload
        /// </summary>
        public bool IsFileAutolinked { get; set; }
    }
}
