using System.ComponentModel.DataAnnotations;

namespace Expenses.Mobile.Api.Attributes
{
    /// <summary>
    /// A PIN is made of the digits 0 to 9 only. A missing value passes: [Required] rejects it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter)]
    public sealed class ValidatePinAttribute : ValidationAttribute
    {
        public ValidatePinAttribute() : base("The {0} field must contain digits only.")
        {
        }

        public override bool IsValid(object value)
        {
            return value is null || value is string pin && pin.All(c => c >= '0' && c <= '9');
        }
    }
}
