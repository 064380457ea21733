/*
 * Adds a device token and a PIN to the base request.
 */
namespace Expenses.Mobile.Api.Models.Idam
{
    public class PinRequest : BaseIdamRequestModel
    {
        public string DeviceToken { get; set; }

        public string Pin { get; set; }
    }
}
