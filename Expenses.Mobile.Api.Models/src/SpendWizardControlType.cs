namespace Expenses.Mobile.Api.Models;

/// <summary>
/// Control used to answer a spend wizard question; sent as a number.
/// </summary>
public enum SpendWizardControlType
{
}
