/*
 * Adds a user id and password to the base request.
 */
namespace Expenses.Mobile.Api.Models.Idam
{
    public class PasswordRequest : BaseIdamRequestModel
    {
        public string UserId { get; set; }

        public string Password { get; set; }
    }
}
