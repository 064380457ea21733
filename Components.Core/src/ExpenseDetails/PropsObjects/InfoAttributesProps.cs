/*
 * Holds three expense flags (disputed, policy breach, personal), each paired with a description
 * text. The booleans are stored as given, and each description goes through Argv.NotNullOrEmpty.
 * All values sit in get-only properties, so an instance cannot change after it is built.
 */
using Prirotra;
using JetBrains.Annotations;

namespace Components.Core.Features.ExpenseDetails.PropsObjects
{
    [PublicAPI]
    public class InfoAttributesProps
    {
        public InfoAttributesProps(
            bool isDisputed,
            bool hasPolicyBreach,
            bool isPersonal,
            string disputedDescription,
            string policyBreachDescription,
            string personalDescription)
        {
            // The flags are not checked against the descriptions.
            IsDisputed = isDisputed;
            HasPolicyBreach = hasPolicyBreach;
            IsPersonal = isPersonal;
            // Each description goes through the Argv check whether or not its flag is set, so
            // callers must always supply all three texts.
            DisputedDescription = Argv.NotNullOrEmpty(disputedDescription, nameof(disputedDescription));
            PolicyBreachDescription = Argv.NotNullOrEmpty(policyBreachDescription, nameof(policyBreachDescription));
            PersonalDescription = Argv.NotNullOrEmpty(personalDescription, nameof(personalDescription));
        }

        public bool IsDisputed { get; }

        public bool HasPolicyBreach { get; }

        public bool IsPersonal { get; }

        public string DisputedDescription { get; }

        public string PolicyBreachDescription { get; }

        public string PersonalDescription { get; }
    }
}
