namespace Expenses.Mobile.Api.Models.AccountsV3
{
    /// <summary>
    /// Base of the accounts listed by the version 3 accounts API.
    /// </summary>
    public class Account
    {
    }
}
