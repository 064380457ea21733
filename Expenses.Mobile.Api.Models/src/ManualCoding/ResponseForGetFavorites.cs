/*
 * Favourite charge codes, declared non-null with non-null items, plus a maximum count.
 */
using JetBrains.Annotations;

namespace Expenses.Mobile.Api.Models.ManualCoding
{
    public sealed class ResponseForGetFavorites
    {
        [NotNull]
        [ItemNotNull]
        public ChargeCodeModel[] Favorites { get; set; }

        public int MaxFavoriteCount { get; set; }
    }
}
