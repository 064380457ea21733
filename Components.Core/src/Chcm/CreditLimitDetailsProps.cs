/*
 * Models the credit limit section as a closed set of variants: a disabled case and several enabled
 * states (not loaded, loading, no request, unauthorised role, pending request). Each state is a
 * nested subclass that carries only the data that state needs. Because the base constructor is
 * private, only types nested here can derive from the base directly, so a consumer can test the
 * runtime type against a fixed list of cases. Every enabled variant shares the account management
 * text, credit limit label and formatted limit through ChcmEnabled, which validates them once for
 * all of its subclasses.
 */
using Prirotra;
using System;

namespace Components.Core.Features.Chcm
{
    public class CreditLimitDetailsProps
    {
        /// <summary>
        /// Private, so nothing outside this class can derive from it directly; the nested classes
        /// below are the only direct subclasses.
        /// </summary>
        CreditLimitDetailsProps() { }

        public class ChcmDisabled : CreditLimitDetailsProps
        {
            /// <summary>
            /// Carries no data; its type alone tells the consumer the feature is off.
            /// </summary>
            public ChcmDisabled() { }
        }

        public class ChcmEnabled : CreditLimitDetailsProps
        {
            /// <summary>
            /// Protected, so ChcmEnabled is never instantiated on its own; callers construct one of
            /// the concrete states, and each of those forwards these three strings here.
            /// </summary>
            protected ChcmEnabled(string accountManagementText, string creditLimitText, string creditLimit)
            {
                // Each of the three strings goes through Argv.NotNullOrEmpty, and the value it
                // returns is what gets stored.
                AccountManagementText = Argv.NotNullOrEmpty(accountManagementText, nameof(accountManagementText));
                CreditLimitText = Argv.NotNullOrEmpty(creditLimitText, nameof(creditLimitText));
                CreditLimit = Argv.NotNullOrEmpty(creditLimit, nameof(creditLimit));
            }

            public string AccountManagementText { get; }
            public string CreditLimitText { get; }
            public string CreditLimit { get; }
        }

        public class NotLoaded : ChcmEnabled
        {
            public NotLoaded(string accountManagementText, string creditLimitText, string creditLimit, Action loadAction) :
                base(accountManagementText, creditLimitText, creditLimit)
            {
                // Unlike every other action in these props, LoadAction is stored without any Argv
                // check, so it may be null and code invoking it should allow for that.
                LoadAction = loadAction;
            }
            public Action LoadAction { get; }
        }

        public class Loading : ChcmEnabled
        {
            public Loading(string accountManagementText, string creditLimitText, string creditLimit) :
                base(accountManagementText, creditLimitText, creditLimit)
            { }
        }

        public class None : ChcmEnabled
        {
            public None(string accountManagementText, string creditLimitText, string creditLimit,
                string editCreditLimitText, Action editCreditLimitAction) : base(accountManagementText, creditLimitText, creditLimit)
            {
                EditCreditLimitText = Argv.NotNullOrEmpty(editCreditLimitText, nameof(editCreditLimitText));
                // The edit action is checked only for null, while its label text must also be
                // non-empty.
                EditCreditLimitAction = Argv.NotNull(editCreditLimitAction, nameof(editCreditLimitAction));
            }

            public string EditCreditLimitText { get; }
            public Action EditCreditLimitAction { get; }

        }

        public class UnauthorisedApproveeRole : ChcmEnabled
        {
            public UnauthorisedApproveeRole(string accountManagementText, string creditLimitText, string creditLimit) :
                base(accountManagementText, creditLimitText, creditLimit)
            { }
        }

        public class Pending : ChcmEnabled
        {
            public Pending(string accountManagementText, string creditLimitText, string creditLimit,
                string cardTitle, string pendingCreditLimit, string pendingTag, string description, string createdOn, string viewButtonText,
                string cardHeaderNarrationPhrase, string requestNameNarrationPhrase, string requestStatusNarrationPhrase) :
                base(accountManagementText, creditLimitText, creditLimit)
            {
                // All nine pending-card strings, including the three narration phrases, go through
                // the same non-empty check, so a pending state cannot be built with any of them
                // null or empty.
                CardTitle = Argv.NotNullOrEmpty(cardTitle, nameof(cardTitle));
                PendingCreditLimit = Argv.NotNullOrEmpty(pendingCreditLimit, nameof(pendingCreditLimit));
                PendingTag = Argv.NotNullOrEmpty(pendingTag, nameof(pendingTag));
                Description = Argv.NotNullOrEmpty(description, nameof(description));
                CreatedOn = Argv.NotNullOrEmpty(createdOn, nameof(createdOn));
                ViewButtonText = Argv.NotNullOrEmpty(viewButtonText, nameof(viewButtonText));
                CardHeaderNarrationPhrase = Argv.NotNullOrEmpty(cardHeaderNarrationPhrase, nameof(cardHeaderNarrationPhrase));
                RequestNameNarrationPhrase = Argv.NotNullOrEmpty(requestNameNarrationPhrase, nameof(requestNameNarrationPhrase));
                RequestStatusNarrationPhrase = Argv.NotNullOrEmpty(requestStatusNarrationPhrase, nameof(requestStatusNarrationPhrase));
            }
            public string CardTitle { get; }
            public string PendingCreditLimit { get; }
            public string PendingTag { get; }
            public string Description { get; }
            public string CreatedOn { get; }
            public string ViewButtonText { get; }
            public string CardHeaderNarrationPhrase { get; }
            public string RequestNameNarrationPhrase { get; }
            public string RequestStatusNarrationPhrase { get; }
        }
    }
}
