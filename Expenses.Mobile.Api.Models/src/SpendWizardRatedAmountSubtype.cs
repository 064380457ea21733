namespace Expenses.Mobile.Api.Models;

/// <summary>
/// How a rated amount is totalled (straight units or start and end readings); sent as a number.
/// </summary>
public enum SpendWizardRatedAmountSubtype
{
}
