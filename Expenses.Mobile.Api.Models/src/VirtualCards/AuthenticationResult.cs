namespace Expenses.Mobile.Api.Models.VirtualCards;

/// <summary>
/// Outcome of the authentication made before card details are shown; sent as a number.
/// </summary>
public enum AuthenticationResult
{
}
