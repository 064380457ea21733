namespace Expenses.Mobile.Api.Models;

/// <summary>
/// Kind of beneficiary contact; sent as a number.
/// </summary>
public enum ContactType
{
}
