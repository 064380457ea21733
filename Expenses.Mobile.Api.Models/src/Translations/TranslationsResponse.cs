using System.Collections.Generic;
using System.Collections.Immutable;

namespace Expenses.Mobile.Api.Models.Translations
{
    /// <summary>
    /// Returned when the client asks for interface text; keys are translation keys and values are
    /// format strings with {0}-style placeholders.
    /// </summary>
    public class TranslationsResponse
    {
        /// <summary>
        /// Dictionary of key-value pairs representing Translation Key and its Translation Value.
        /// The translation value contains the placeholders for arguments in curly braces {}. (as per Core2 platform)
        ///
        /// Client Example: "LoginErrorForgotPIN": "Contact your administrator related to {0}"
        /// </summary>
        public Dictionary<string, string> Translations { get; set; }
    }
}
