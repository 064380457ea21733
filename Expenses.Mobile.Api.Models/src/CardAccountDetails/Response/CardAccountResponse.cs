/*
 * Wraps the returned card accounts; NotNull is an analysis hint, not a runtime check.
 */
using JetBrains.Annotations;
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.CardAccountDetails.Response
{
    public class CardAccountResponse
    {
        [NotNull]
        public List<CardAccountInformation> Accounts { get; set; }
    }
}
