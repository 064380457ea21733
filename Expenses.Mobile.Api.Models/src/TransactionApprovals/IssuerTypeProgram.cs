/*
 * Issuer program codes in steps of hundreds and tens. No member is 0, so a default value is
 * undefined.
 */
namespace Expenses.Mobile.Api.Models.TransactionApprovals;

public enum IssuerTypeProgram
{
    CardProgram = 100,
    CashProgram = 110,
    RequisitionProgram = 200,
    PhoneProgram = 300,
    EbppProgram = 400,
    VoucherManagement = 500,
    Payables = 600
}
