using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using JetBrains.Annotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Expenses.Mobile.Api.Models.NameScreening
{
    /// <summary>
    ///     Site traveller screening rules that control if a site traveller
    ///     has to be screened with date of birth
    /// </summary>
    /// <seealso cref="Expenses.Mobile.Api.Models.NameScreening.RequirementRule" />
    public class DateOfBirthRule : RequirementRule
    {
        /// <summary>
        /// Both age bounds are nullable. A null bound means that side of the age range is not
        /// limited.
        /// </summary>
        public int? MinAge { get; set; }

        public int? MaxAge { get; set; }
    }

    /// <summary>
    ///     The property used to retrieve the name screening requirement
    /// </summary>
    public class GetNameScreeningRequest
    {
        /// <summary>
        ///     Gets or sets the source.
        /// </summary>
        [Required]
        public RequestSource Source { get; set; }

        /// <summary>
        ///     Gets or sets the name of the site traveller.
        /// </summary>
        [Required]
        [NotNull]
        public string Id { get; set; }
    }

    /// <summary>
    ///     Represents a lookup for site traveller screening requirements
    /// </summary>
    public class GetNameScreeningResponse
    {
        /// <summary>
        /// True when screening must be done before proceeding. Requirements lists what must be
        /// supplied.
        /// </summary>
        public bool IsRequired { get; set; }

        /// <summary>
        /// Items in this list may be null, so check each one before reading its Type or Rule.
        /// </summary>
        [ItemCanBeNull]
        public IEnumerable<Requirement> Requirements { get; set; }
    }

    /// <summary>
    ///     The Name Screening Requirement
    /// </summary>
    public class Requirement
    {
        /// <summary>
        ///     Gets or sets the type.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public RequirementType Type { get; set; }

        /// <summary>
        ///     Gets or sets the rule applied.
        /// </summary>
        /// <value>
        ///     The rule.
        /// </value>
        [CanBeNull]
        public RequirementRule Rule { get; set; }
    }

    /// <summary>
    ///     Abstract rule provided for site traveller screening
    /// </summary>
    public abstract class RequirementRule
    {
        /// <summary>
        /// The internal constructor means only types in this assembly, such as DateOfBirthRule, can
        /// derive from this class. That keeps the set of rule kinds fixed.
        /// </summary>
        internal RequirementRule()
        {
        }
    }

    /// <summary>
    ///     The property used to retrieve the name screening requirement
    /// </summary>
    public class SaveNameScreeningRequest
    {
        /// <summary>
        ///     Gets or sets the source.
        /// </summary>
        [Required]
        public RequestSource Source { get; set; }

        /// <summary>
        ///     Gets or sets the name of the site traveller.
        /// </summary>
        [Required]
        [NotNull]
        public string Id { get; set; }

        /// <summary>
        ///     Gets or sets the date of birth.
        /// </summary>
        [Required]
        [NotNull]
        public string DateOfBirth { get; set; }
    }
}
