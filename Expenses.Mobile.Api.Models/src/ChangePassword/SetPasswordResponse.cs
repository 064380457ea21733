/*
 * Reports a password change outcome; Status is fixed by the constructor, and only this class can
 * reassign it.
 */
namespace Expenses.Mobile.Api.Models.ChangePassword
{
    public class SetPasswordResponse
    {
        public SetPasswordStatus Status { get; private set; }

        public SetPasswordResponse(SetPasswordStatus status)
        {
            Status = status;
        }
    }
}
