/*
 * Holds a single phone number as a string, with no format check.
 */
namespace Expenses.Mobile.Api.Models.Wallet.Phase1
{
    public class ContactInformation
    {
        public string PhoneNumber { get; set; }
    }
}
