/*
 * Enumerates audit categories, numbered from 1, so the default 0 matches no member.
 */
namespace Expenses.Mobile.Api.Models.Audit;

public enum AuditCategory
{
    Auth = 1,
    VerificationRequest,
    Expenses
}
