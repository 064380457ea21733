/*
 * Reports one named check and whether it failed.
 */
namespace Expenses.Mobile.Api.Models.HealthCheck
{
    public class HealthCheckResult
    {
        /// <summary>
        /// Leaves Name null and HasError false; getter-only properties can be set only in a
        /// constructor.
        /// </summary>
        public HealthCheckResult() { }

        public HealthCheckResult(string name, bool hasError)
        {
            Name = name;
            HasError = hasError;
        }

        public string Name { get; }

        public bool HasError { get; }
    }
}
