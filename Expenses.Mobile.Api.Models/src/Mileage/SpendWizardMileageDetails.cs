/*
 * One mileage answer: from and to addresses, round-trip and avoidance options, three distance
 * figures and a list of legs.
 */
using System.Collections.Generic;

namespace Expenses.Mobile.Api.Models.Mileage
{
    public class SpendWizardMileageDetails
    {
        /// <summary>
        /// Nullable here, while SpendwizardMileageId on each leg is a plain int.
        /// </summary>
        public int? SpendwizardMileageId { get; set; }
        public int QuestionId { get; set; }
        public string FromAddress { get; set; }
        public string ToAddress { get; set; }
        public bool RoundTrip { get; set; }
        public bool AvoidHighways { get; set; }
        public bool AvoidTolls { get; set; }
        public int NonReimbursableDistance { get; set; }
        public int ReimbursableDistance { get; set; }
        public int TotalDistance { get; set; }
        public IList<SpendWizardMileageLeg> Legs { get; set; }
    }
}
