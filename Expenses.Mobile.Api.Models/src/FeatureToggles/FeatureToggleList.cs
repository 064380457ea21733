/*
 * Holds one feature flag, which is false unless set; the class is sealed.
 */
namespace Expenses.Mobile.Api.Models.FeatureToggles
{
    public sealed class FeatureToggleList
    {
        public bool ApprovalsV2 { get; set; }
    }
}
