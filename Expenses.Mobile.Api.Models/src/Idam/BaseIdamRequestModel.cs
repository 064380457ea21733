/*
 * Request base whose client id is fixed to one constant value.
 */
namespace Expenses.Mobile.Api.Models.Idam
{
    public class BaseIdamRequestModel : IIdamRequestModel
    {
        public string ClientId => "mobile_api_custom_grant";
    }
}
