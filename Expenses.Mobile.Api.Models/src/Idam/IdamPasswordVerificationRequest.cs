/*
 * Adds a user id and password to the base verification request.
 */
namespace Expenses.Mobile.Api.Models.Idam
{
    public class IdamPasswordVerificationRequest : BaseIdamVerificationRequest
    {
        public string UserId { get; set; }

        public string Password { get; set; }
    }
}
