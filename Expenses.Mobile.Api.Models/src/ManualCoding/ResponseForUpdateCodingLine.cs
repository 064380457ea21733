/*
 * Result of a coding-line update: per-type charge code outcomes, an optional description error, a
 * queued save job and tax details. Every top-level member starts initialised, so a new instance
 * has no null collections or nested objects.
 */
using System.Collections.Generic;
using JetBrains.Annotations;

namespace Expenses.Mobile.Api.Models.ManualCoding
{
    public sealed class ResponseForUpdateCodingLine
    {
        [NotNull]
        public List<ChargeCode> ChargeCodes { get; set; } = new List<ChargeCode>();

        [CanBeNull]
        public string LineDescriptionError { get; set; }

        [NotNull]
        public QueuedJobModel SaveQueuedJob { get; set; } = new QueuedJobModel();

        [NotNull]
        public TaxInfo Tax { get; set; } = new TaxInfo();

        /// <summary>
        /// Outcome for one charge code type, keyed by TypeId. It carries an error message and an
        /// auto-selected code, and either may be null.
        /// </summary>
        public sealed class ChargeCode
        {
            public int TypeId { get; set; }

            [CanBeNull]
            public string ErrorMessage { get; set; }

            [CanBeNull]
            public AutoSelectedChargeCode AutoSelectedChargeCode { get; set; }
        }

        public sealed class AutoSelectedChargeCode
        {
            [CanBeNull]
            public string Code { get; set; }

            [CanBeNull]
            public string Description { get; set; }
        }

        /// <summary>
        /// Tax part of the result: a code error, the tax code and the amount, all nullable.
        /// </summary>
        public sealed class TaxInfo
        {
            [CanBeNull]
            public string CodeError { get; set; }
            
            [CanBeNull]
            public TaxCodeInfo TaxCode { get; set; }

            [CanBeNull]
            public decimal? Amount { get; set; }
        }

        public sealed class TaxCodeInfo
        {
            public int Id { get; set; }

            [NotNull]
            public string Code { get; set; }
        }
    }
}
