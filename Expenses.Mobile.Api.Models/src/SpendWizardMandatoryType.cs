namespace Expenses.Mobile.Api.Models;

/// <summary>
/// Whether, and how, a spend wizard question must be answered; sent as a number.
/// </summary>
public enum SpendWizardMandatoryType
{
}
