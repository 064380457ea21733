namespace Expenses.Mobile.Api.Models;

/// <summary>
/// File format of a receipt image; sent as a number.
/// </summary>
public enum FileType
{
}
