/*
 * Contract for coding responses: a transaction getter plus settable tax-code and account option
 * sets.
 */
namespace Expenses.Mobile.Api.Models.Coding;

public interface ICodingResponse
{
    BaseCodingModel GetTransaction();

    List<TaxCodeOptionModel> TaxCodeOptions { get; set; }

    AccountOptionsModel AccountOptions { get; set; }
}
