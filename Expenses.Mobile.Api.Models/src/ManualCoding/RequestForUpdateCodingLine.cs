/*
 * Request for changing one coding line: its charge codes, description, personal flag, and tax code
 * or amount. Attributes cap the text lengths. An object-level check rejects a request that marks
 * both the tax code and the tax amount as changed.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using JetBrains.Annotations;

namespace Expenses.Mobile.Api.Models.ManualCoding
{
    public sealed class RequestForUpdateCodingLine : IValidatableObject
    {
        /// <summary>
        /// Starts as an empty list, so it stays non-null when the body omits it.
        /// </summary>
        [NotNull]
        [Required]
        [ItemNotNull]
        public List<ChargeCode> ChargeCodes { get; set; } = new List<ChargeCode>();

        [CanBeNull]
        [MaxLength(100)]
        public string LineDescription { get; set; }

        public bool Personal { get; set; }

        [CanBeNull]
        public TaxCodeInfo TaxCode { get; set; }

        [CanBeNull]
        public decimal? TaxAmount { get; set; }

        public bool TaxCodeChanged { get; set; }

        public bool TaxAmountChanged { get; set; } 

        public int? ChangedChargeCodeTypeId { get; set; }

        /// <summary>
        /// Runs only through IValidatableObject, since it is an explicit implementation. It adds
        /// one error when both change flags are true and otherwise returns an empty list. It reads
        /// only the two flags, not the TaxCode or TaxAmount values.
        /// </summary>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            var validationResults = new List<ValidationResult>();
            
            if (TaxCodeChanged && TaxAmountChanged)
            {
                validationResults.Add(new ValidationResult("Only tax amount or tax code can be changed at a time"));
            }

            return validationResults;
        }

        public sealed class ChargeCode
        {
            [Required]
            public int TypeId { get; set; }

            [CanBeNull]
            [MaxLength(25)]
            public string Code { get; set; }
        }

        public sealed class TaxCodeInfo
        {
            public int Id { get; set; }

            [NotNull]
            public string Code { get; set; }
        }
    }
}
