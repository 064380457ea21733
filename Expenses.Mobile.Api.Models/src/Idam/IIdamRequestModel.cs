/*
 * Request contract that exposes a read-only client identifier.
 */
namespace Expenses.Mobile.Api.Models.Idam;

public interface IIdamRequestModel
{
    string ClientId { get; }
}
