/*
 * Virtual card data: four generic fields, holder name, verification value, and the expiry held
 * twice, as text and as a DateTime. Nothing here keeps the two expiry values in step.
 */
namespace Expenses.Mobile.Api.Models.VirtualCards
{
    using System;

    public class VirtualCardDetails
    {
        public string Field1 { get; set; }

        public string Field2 { get; set; }

        public string Field3 { get; set; }

        public string Field4 { get; set; }

        public string CardHolderName { get; set; }

        public string ExpiryDate { get; set; }

        public DateTime ExpiryDateTime { get; set; }

        public string CardVerificationValue { get; set; }
    }
}
