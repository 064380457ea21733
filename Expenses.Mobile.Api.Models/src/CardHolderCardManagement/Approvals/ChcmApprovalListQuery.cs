using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;

namespace Expenses.Mobile.Api.Models.CardHolderCardManagement.Approvals
{
    public sealed class ChcmApprovalListQuery
    {
        public enum StatusFilter
        {
            ToDo,
            Completed,
        }

        [Required] public StatusFilter Status { get; set; }
    }
}
