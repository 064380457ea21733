/*
 * Origin of a request, where Account is 0 and Request implicitly takes 1.
 */
namespace Expenses.Mobile.Api.Models.NameScreening;

public enum RequestSource
{
    Account = 0,
    Request
}
