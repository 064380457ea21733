namespace Expenses.Mobile.Api.Models;

/// <summary>
/// Push notification platform of a device; sent as a number.
/// </summary>
public enum PlatformType
{
}
