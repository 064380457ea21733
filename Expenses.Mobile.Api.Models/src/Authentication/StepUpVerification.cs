namespace Expenses.Mobile.Api.Models.Authentication
{
    /// <summary>
    /// Step-up verification made for a card purchase authentication.
    /// </summary>
    public class StepUpVerification
    {
    }
}
