/*
 * Reports only whether the PIN was stored.
 */
namespace Expenses.Mobile.Api.Models.DeviceManagement
{
    public class SetPinResponse
    {
        public bool IsPinSet { get; set; }
    }
}
