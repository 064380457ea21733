/*
 * Describes the account details header as one of four states, each a sealed nested subclass over a
 * shared base: Loading, NotLoaded with a realtime-balance callback, Loaded with an available
 * amount and balance, and Error with those amounts plus an error message. The base constructor is
 * protected, so a header is built only through a subclass. The base stores the labels, title, last
 * four digits, tabs and narration phrases common to every state. A view can check the runtime type
 * to pick what to draw, and reads the state-specific members only after casting.
 */
using System;
using System.Collections.Immutable;
using Prirotra;

namespace Components.Core.Features.Accounts.PropsObjects
{
    public class AccountDetailsHeaderProps
    {
        /// <summary>
        /// State that carries no amounts, only GetRealtimeBalanceAction, which passes through
        /// NotNull before it is stored.
        /// </summary>
        public sealed class NotLoaded : AccountDetailsHeaderProps
        {
            public NotLoaded(
                string availableText,
                string balanceText,
                string cardNumberText,
                string title,
                string accountLastFour,
                ImmutableArray<(object id, string title)> tabs,
                string availableNarrationPhrase,
                string balanceNarrationPhrase,
                string cardNarrationPhrase,
                Action getRealtimeBalanceAction)
                : base(
                    availableText,
                    balanceText,
                    cardNumberText,
                    title,
                    accountLastFour,
                    tabs,
                    availableNarrationPhrase,
                    balanceNarrationPhrase,
                    cardNarrationPhrase)
            {
                GetRealtimeBalanceAction = getRealtimeBalanceAction.NotNull(nameof(getRealtimeBalanceAction));
            }

            public Action GetRealtimeBalanceAction { get; }
        }

        /// <summary>
        /// State with figures: AvailableAmount and AvailableBalance both go through NotNullOrEmpty,
        /// on top of the base checks.
        /// </summary>
        public sealed class Loaded : AccountDetailsHeaderProps
        {
            public Loaded(
                string availableText,
                string balanceText,
                string cardNumberText,
                string title,
                string accountLastFour,
                ImmutableArray<(object id, string title)> tabs,
                string availableNarrationPhrase,
                string balanceNarrationPhrase,
                string cardNarrationPhrase,
                string availableAmount,
                string availableBalance)
                : base(
                    availableText,
                    balanceText,
                    cardNumberText,
                    title,
                    accountLastFour,
                    tabs,
                    availableNarrationPhrase,
                    balanceNarrationPhrase,
                    cardNarrationPhrase)
            {
                AvailableAmount = availableAmount.NotNullOrEmpty(nameof(availableAmount));
                AvailableBalance = availableBalance.NotNullOrEmpty(nameof(availableBalance));
            }

            public string AvailableAmount { get; }
            public string AvailableBalance { get; }
        }

        /// <summary>
        /// State with no extra members; it forwards every argument to the base constructor
        /// unchanged.
        /// </summary>
        public sealed class Loading : AccountDetailsHeaderProps
        {
            public Loading(
                string availableText,
                string balanceText,
                string cardNumberText,
                string title,
                string accountLastFour,
                ImmutableArray<(object id, string title)> tabs,
                string availableNarrationPhrase,
                string balanceNarrationPhrase,
                string cardNarrationPhrase)
                : base(
                    availableText,
                    balanceText,
                    cardNumberText,
                    title,
                    accountLastFour,
                    tabs,
                    availableNarrationPhrase,
                    balanceNarrationPhrase,
                    cardNarrationPhrase)
            {
            }
        }

        /// <summary>
        /// Keeps AvailableAmount and AvailableBalance alongside ErrorMessage, so this state still
        /// has figures next to the message; all three go through NotNullOrEmpty.
        /// </summary>
        public sealed class Error : AccountDetailsHeaderProps
        {
            public Error(
                string availableText,
                string balanceText,
                string cardNumberText,
                string title,
                string accountLastFour,
                ImmutableArray<(object id, string title)> tabs,
                string availableNarrationPhrase,
                string balanceNarrationPhrase,
                string cardNarrationPhrase,
                string availableAmount,
                string availableBalance,
                string errorMessage)
                : base(
                    availableText,
                    balanceText,
                    cardNumberText,
                    title,
                    accountLastFour,
                    tabs,
                    availableNarrationPhrase,
                    balanceNarrationPhrase,
                    cardNarrationPhrase)
            {
                AvailableAmount = availableAmount.NotNullOrEmpty(nameof(availableAmount));
                AvailableBalance = availableBalance.NotNullOrEmpty(nameof(availableBalance));
                ErrorMessage = errorMessage.NotNullOrEmpty(nameof(errorMessage));
            }

            public string AvailableAmount { get; }
            public string AvailableBalance { get; }
            public string ErrorMessage { get; }
        }

        /// <summary>
        /// Protected, so only subclasses such as the four nested states call it. Every string
        /// except accountLastFour goes through NotNullOrEmpty, while accountLastFour is stored as
        /// given.
        /// </summary>
        protected AccountDetailsHeaderProps(
            string availableText, 
            string balanceText, 
            string cardNumberText, 
            string title, 
            string accountLastFour, 
            ImmutableArray<(object id, string title)> tabs, 
            string availableNarrationPhrase,
            string balanceNarrationPhrase,
            string cardNarrationPhrase)
        {
            // ImmutableArray is a struct whose default value has no backing array, so tabs is
            // checked with IsInitialized rather than NotNull.
            tabs.IsInitialized(nameof(tabs));
            AvailableText = availableText.NotNullOrEmpty(nameof(availableText));
            BalanceText = balanceText.NotNullOrEmpty(nameof(balanceText));
            CardNumberText = cardNumberText.NotNullOrEmpty(nameof(cardNumberText));
            Title = title.NotNullOrEmpty(nameof(title));
            AccountLastFour = accountLastFour;
            Tabs = tabs;
            AvailableNarrationPhrase = availableNarrationPhrase.NotNullOrEmpty(nameof(availableNarrationPhrase));
            BalanceNarrationPhrase = balanceNarrationPhrase.NotNullOrEmpty(nameof(balanceNarrationPhrase));
            CardNarrationPhrase = cardNarrationPhrase.NotNullOrEmpty(nameof(cardNarrationPhrase));
        }

        public string AvailableText { get; }
        public string BalanceText { get; }
        public string CardNumberText { get; }
        public string Title { get; }
        public string AccountLastFour { get; }
        /// <summary>
        /// Each tab pairs an id typed only as object with its display title.
        /// </summary>
        public ImmutableArray<(object id, string title)> Tabs { get; }
        public string AvailableNarrationPhrase { get; }
        public string BalanceNarrationPhrase { get; }
        public string CardNarrationPhrase { get; }
    }
}
