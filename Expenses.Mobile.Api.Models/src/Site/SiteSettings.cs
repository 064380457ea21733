/*
 * Site-wide strings: main site and privacy policy URLs, product name and id, and default language
 * code.
 */
namespace Expenses.Mobile.Api.Models.Site
{
    public class SiteSettings
    {
        public string MainSiteUrl { get; set; }
        public string ProductName { get; set; }
        public string DefaultLanguageCode { get; set; }
        public string ProductPrivacyPolicyUrl { get; set; }
        public string ProductId { get; set; }
    }
}
