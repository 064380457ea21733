/*
 * Pairs a key and a readable description with a TransactionStatus code for one status message. It
 * has the same shape as the other ErrorInfoModel classes but is a distinct type.
 */
using Expenses.Mobile.Api.Models.Expenses;
using Newtonsoft.Json;

namespace Expenses.Mobile.Api.Models.Coding
{
    public class ErrorInfoModel
    {
        public string Key { get; set; }

        public string Description { get; set; }

        public TransactionStatus Code { get; set; }
    }
}
