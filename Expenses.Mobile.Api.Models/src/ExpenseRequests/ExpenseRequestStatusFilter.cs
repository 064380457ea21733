/*
 * Status filter for expense requests, where the zero default is ShowAll.
 */
namespace Expenses.Mobile.Api.Models.ExpenseRequests;

public enum ExpenseRequestStatusFilter
{
    ShowAll = 0,
    Open = 1,
    Completed = 2
}
