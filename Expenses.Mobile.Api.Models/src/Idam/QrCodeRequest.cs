/*
 * Adds a single one-time access token to the base request.
 */
namespace Expenses.Mobile.Api.Models.Idam
{
    public class QrCodeRequest : BaseIdamRequestModel
    {
        public string OneTimeAccessToken { get; set; }
    }
}
