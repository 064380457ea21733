/*
 * Detail for one charge code: an optional long description, a list of managers and a list of
 * parent codes.
 */
using JetBrains.Annotations;

namespace Expenses.Mobile.Api.Models.ManualCoding
{
    public sealed class ResponseForGetInfo
    {
        [CanBeNull]
        public string LongDescription { get; set; }

        /// <summary>
        /// Both arrays default to empty, so they stay non-null when never assigned.
        /// </summary>
        [NotNull]
        [ItemNotNull]
        public Manager[] Managers { get; set; } = new Manager[0];

        [NotNull]
        [ItemNotNull]
        public ChargeCode[] ParentCodes { get; set; } = new ChargeCode[0];

        /// <summary>
        /// Only the surname is declared non-null; the forename may be null.
        /// </summary>
        public sealed class Manager
        {
            [CanBeNull]
            public string Forename { get; set; }

            [NotNull]
            public string Surname { get; set; }
        }

        public sealed class ChargeCode
        {
            [NotNull]
            public string Code { get; set; }

            [NotNull]
            public string Description { get; set; }
        }
    }
}
