/*
 * Search results plus a flag saying the list may be incomplete.
 */
using JetBrains.Annotations;

namespace Expenses.Mobile.Api.Models.ManualCoding
{
    public sealed class ResponseForSearch
    {
        [NotNull]
        [ItemNotNull]
        public ChargeCodeModel[] Results { get; set; }

        public bool ResultsMayHaveBeenTruncated { get; set; }
    }
}
