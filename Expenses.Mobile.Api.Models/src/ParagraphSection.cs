namespace Expenses.Mobile.Api.Models;

/// <summary>
/// Paragraph section a root question is shown in; sent as a number.
/// </summary>
public enum ParagraphSection
{
}
