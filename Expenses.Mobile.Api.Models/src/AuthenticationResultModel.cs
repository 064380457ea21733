/*
 * The result returned after sign-in: a token, user settings, a list of strings for each role,
 * custom labels keyed by string, and the IsSso flag.
 */
namespace Expenses.Mobile.Api.Models
{
    using System.Collections.Generic;
    using global::Expenses.Mobile.Api.Models.User;

    public class AuthenticationResultModel
    {
        public string Token { get; set; }

        public UserSettings Settings { get; set; }

        public Dictionary<Role, List<string>> Roles { get; set; }

        public Dictionary<string, string> CustomLabels { get; set; }

        public bool IsSso { get; set; }
    }
}
