/*
 * Returns approval summaries.
 */
using JetBrains.Annotations;
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.CardHolderCardManagement.Approvals
{
    public sealed class ChcmApprovalList
    {
		/// <summary>
		/// Starts as an empty list, so no results give an empty list rather than null.
		/// </summary>
		[NotNull][ItemNotNull] public List<ChcmApprovalSummary> Items { get; set; } = new List<ChcmApprovalSummary>();
    }
}
