/*
 * Carries the current password and the requested new one for a change.
 */
using System.Diagnostics.CodeAnalysis;

namespace Expenses.Mobile.Api.Models.ChangePassword
{
    public class SetPasswordRequest
    {
        public string CurrentPassword { get; set; }
        public string NewPassword { get; set; }
    }
}
