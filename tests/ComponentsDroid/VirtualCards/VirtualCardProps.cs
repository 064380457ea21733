/*
 * Builds the props the virtual card tests hand to components. Every header factory fills the same
 * header texts, so tests differ only in state, amount, message and callbacks. Loaded composes a
 * page from HeaderLoaded with "120.00", the given card and wallet props, and fixed card type and
 * request details. The page tests assert those exact texts.
 */
using System;
using Components.Core.Features.Shared;
using Components.Core.Features.VirtualCards.PropsObjects;
using Components.Core.Features.Wallet.PropsObjects;

namespace Expenses.Tests.ComponentsDroid.VirtualCards
{
    /// <summary>Props of a virtual card page as the app's state would hand them over.</summary>
    internal static class VirtualCardProps
    {
        public static VirtualCardHeaderProps.NotLoaded NotLoaded(Action fetch) =>
            new("Available", "Spend limit", "500.00", "Valid", "1-31 May", "Available amount", "Spend limit 500.00", "Valid 1-31 May", fetch);

        public static VirtualCardHeaderProps.Loading HeaderLoading() =>
            new("Available", "Spend limit", "500.00", "Valid", "1-31 May", "Available amount", "Spend limit 500.00", "Valid 1-31 May");

        public static VirtualCardHeaderProps.Loaded HeaderLoaded(string amount) =>
            new("Available", "Spend limit", "500.00", "Valid", "1-31 May", "Available amount", "Spend limit 500.00", "Valid 1-31 May", amount);

        public static VirtualCardHeaderProps.Error HeaderError(string amount, string message) =>
            new("Available", "Spend limit", "500.00", "Valid", "1-31 May", "Available amount", "Spend limit 500.00", "Valid 1-31 May", amount, message);

        /// <summary>
        /// Retrieve defaults to null, giving a visible button with no action for tests that never
        /// click it.
        /// </summary>
        public static CardDetailsProps.Unauthorized Unauthorized(Action? retrieve = null) =>
            new(new ButtonProps.Visible("Show card details", "Show card details", true, retrieve), "Card details hidden");

        /// <summary>
        /// The digit groups, holder, expiry and code are the values the card tests read back from
        /// the two flip pages. Copy may be null in the same way as retrieve.
        /// </summary>
        public static CardDetailsProps.Authorized Authorized(Action? copy = null) =>
            new("4111", "2222", "3333", "4444", "Card holder", "A. Smith", "Expires", "05/27", "CVC", "123",
                new ButtonProps.Visible("Copy card number", "Copy card number", true, copy), "Page 1 of 2", "Caldeza");

        public static VirtualCardDetailsPageProps.Loaded Loaded(CardDetailsProps card, WalletLinkingProps wallet) =>
            new(HeaderLoaded("120.00"), card, new VirtualCardTypeProps("Visa", "Single use"),
                new RequestDetailsProps("Request", "Requested by", "B. Jones", "Created", "2 May 2024"), wallet);
    }
}
