namespace Expenses.Mobile.Api.Models;

/// <summary>
/// Receipt option chosen for an expense; sent as a number, and null when no option was chosen.
/// </summary>
public enum ReceiptAttachedOptionType
{
}
