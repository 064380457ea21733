/*
 * Names the accounts whose balances are wanted; Required fails validation when AccountNumbers is
 * null.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Expenses.Mobile.Api.Models.CardAccountDetails
{
    public class GetCardAccountBalanceDetailsRequest
    {
        [Required]
        public List<string> AccountNumbers { get; set; }
    }
}
