/*
 * One point on a mileage route, with coordinates, full address, stopover and reportable flags and
 * an integer Sequence.
 */
namespace Expenses.Mobile.Api.Models.Mileage
{
    public class SpendWizardMileageLeg
    {
        public int SpendwizardMileageId { get; set; }
        public bool IsReportable { get; set; }
        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }
        public string FullAddress { get; set; }
        public bool Stopover { get; set; }
        public int Sequence { get; set; }
    }
}
