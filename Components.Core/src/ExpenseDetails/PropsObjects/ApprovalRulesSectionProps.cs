/*
 * Models the approval rules section as one of two states. Visible carries a title and at least one
 * approval card. Hidden carries no data and is used when there are no rules to show.
 */
using System.Collections.Immutable;
using Prirotra;
using JetBrains.Annotations;

namespace Components.Core.Features.ExpenseDetails.PropsObjects
{
    public abstract class ApprovalRulesSectionProps
    {
        /// <summary>
        /// The private constructor means only the nested Visible and Hidden classes can derive from
        /// this type.
        /// </summary>
        private ApprovalRulesSectionProps() { }

        [PublicAPI]
        public class Visible : ApprovalRulesSectionProps
        {
            public Visible(string title, ImmutableArray<ApprovalCardProps> approvalRules)
            {
                Title = Argv.NotNullOrEmpty(title, nameof(title));
                ApprovalRules = Argv.IsInitialized(approvalRules, nameof(approvalRules));
                // An empty rule list throws, so an empty Visible state can never be built.
                if (approvalRules.IsEmpty)
                {
                    throw new System.ArgumentException(
                        $"The visible state for this control must have at least one approval rule. Otherwise "
                        + "use the Hidden state.");
                }
            }

            public string Title { get; }
            public ImmutableArray<ApprovalCardProps> ApprovalRules { get; }
        }

        public class Hidden : ApprovalRulesSectionProps
        {
            private Hidden() { }

            /// <summary>
            /// Hidden's constructor is private, so this field is the only Hidden object and can be
            /// compared by reference.
            /// </summary>
            public static readonly Hidden Instance = new Hidden();
        }
    }
}
