/*
 * Describes the rules a new password must meet: length bounds, required character classes and
 * related options.
 */
using System.Diagnostics.CodeAnalysis;

namespace Expenses.Mobile.Api.Models.ChangePassword
{
    public class GetPasswordSettingsResponse
    {
        public int? PasswordMaximumLength { get; set; }
        public bool LowerCaseRequired { get; set; }
        public bool UpperCaseRequired { get; set; }
        public bool NumericRequired { get; set; }
        public bool SpecialCharacterRequired { get; set; }
        public int? ComboCountRequired { get; set; }
        public bool? CantContainTextPassword { get; set; }
        /// <summary>
        /// Defaults to 6 when not set, unlike the nullable settings above, which default to null.
        /// </summary>
        public int PasswordMinimumLength { get; set; } = 6;
    }
}
