namespace Expenses.Mobile.Api.Models.NameScreening;

/// <summary>
/// Single requirement kind, DateOfBirth, which is also the zero default.
/// </summary>
public enum RequirementType
{
    DateOfBirth = 0
}
