/*
 * Transaction authorisation states coded 4001 to 4009. Undefined is declared last but equals 0, so
 * a default-initialized value reads as Undefined.
 */
namespace Expenses.Mobile.Api.Models.TransactionAuth;

/// <summary>
/// Transaction status
/// </summary>
public enum TransactionAuthStatus
{
    Uninitiated = 4001,
    Pending = 4002,
    Processing = 4003,
    Authorised = 4004,
    Rejected = 4005,
    Error = 4006,
    Expired = 4007,
    AuthorizedVendorUpdateSuccess = 4008,
    DeclinedVendorUpdateSuccess = 4009,
    Undefined = 0,

}
