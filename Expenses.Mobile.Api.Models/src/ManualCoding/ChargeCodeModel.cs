/*
 * Charge code with a code and a description, both declared non-null, plus a favourite flag, an
 * integer reference and a status.
 */
using JetBrains.Annotations;

namespace Expenses.Mobile.Api.Models.ManualCoding
{
    public sealed class ChargeCodeModel
    {
        [NotNull]
        public string Code { get; set; }
        [NotNull]
        public string Description { get; set; }
        public bool Favorited { get; set; }
        public int Ref { get; set; }
        public ChargeCodeStatus Status { get; set; }
    }
}
