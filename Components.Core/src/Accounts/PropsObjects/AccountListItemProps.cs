/*
 * Defines the account list row types. AccountItemProps is an empty abstract base, so list rows and
 * delegated-employee entries can share one item type. AccountListItemProps adds the common row
 * data and has five sealed nested states: Loading; NotLoaded with a realtime-balance callback;
 * Loaded and Error with an amount and label; and LoadedWithWalletInfo, which also carries a wallet
 * info type and text. The protected constructor runs the shared checks, so each state validates
 * only its own extra fields.
 */
using System;
using Prirotra;

namespace Components.Core.Features.Accounts.PropsObjects;

/// <summary>
/// Marker base with no members; its protected constructor means only subclasses, such as
/// AccountListItemProps and AccountDelegatedEmployeeProps, create instances.
/// </summary>
public abstract class AccountItemProps
{
    protected AccountItemProps()
    {
    }
}

public class AccountListItemProps : AccountItemProps
{
    /// <summary>
    /// Row with no amount; GetRealtimeBalanceAction goes through NotNull on top of the base checks.
    /// </summary>
    public sealed class NotLoaded : AccountListItemProps
    {
        public NotLoaded(
            string displayName,
            string cardType,
            Action didSelect,
            string iconName,
            string iconColor,
            string narrationPhrase,
            Action getRealtimeBalanceAction,
            bool showDivider)
        : base(
            displayName,
            cardType,
            didSelect,
            iconName,
            iconColor,
            narrationPhrase,
            showDivider)
        {
            GetRealtimeBalanceAction = getRealtimeBalanceAction.NotNull(nameof(getRealtimeBalanceAction));
        }

        public Action GetRealtimeBalanceAction { get; }
    }

    public sealed class Loaded : AccountListItemProps
    {
        public Loaded(
            string displayName,
            string cardType,
            string amount,
            Action didSelect,
            string availableOrBalanceText,
            string iconName,
            string iconColor,
            string narrationPhrase,
            bool showDivider)
        : base(
            displayName,
            cardType,
            didSelect,
            iconName,
            iconColor,
            narrationPhrase,
            showDivider)
        {
            Amount = amount.NotNullOrEmpty(nameof(amount));
            AvailableOrBalanceText = availableOrBalanceText.NotNullOrEmpty(nameof(availableOrBalanceText));
        }

        public string Amount { get; }
        public string AvailableOrBalanceText { get; }
    }

    /// <summary>
    /// Like Loaded, but also carries InfoType and InfoText. InfoText is stored without a guard,
    /// while the amount and label go through NotNullOrEmpty.
    /// </summary>
    public sealed class LoadedWithWalletInfo : AccountListItemProps
    {
        public LoadedWithWalletInfo(
            string displayName,
            string cardType,
            string amount,
            Action didSelect,
            string availableOrBalanceText,
            string iconName,
            string iconColor,
            string narrationPhrase,
            bool showDivider,
            WalletInfoType infoType,
            string infoText)
            : base(
                displayName,
                cardType,
                didSelect,
                iconName,
                iconColor,
                narrationPhrase,
                showDivider)
        {
            Amount = amount.NotNullOrEmpty(nameof(amount));
            AvailableOrBalanceText = availableOrBalanceText.NotNullOrEmpty(nameof(availableOrBalanceText));
            InfoType = infoType;
            InfoText = infoText;
        }

        public string Amount { get; }
        public string AvailableOrBalanceText { get; }
        public WalletInfoType InfoType { get; }
        public string InfoText { get; }

        /// <summary>
        /// Nested inside LoadedWithWalletInfo, so outside code names it as
        /// AccountListItemProps.LoadedWithWalletInfo.WalletInfoType.
        /// </summary>
        public enum WalletInfoType
        {
            GooglePayEnrolled,
            GooglePayWarning
        }
    }

    /// <summary>
    /// Has the same members and checks as Loaded, so only the runtime type tells an error row from
    /// a loaded one.
    /// </summary>
    public sealed class Error : AccountListItemProps
    {
        public Error(
            string displayName,
            string cardType,
            string amount,
            Action didSelect,
            string availableOrBalanceText,
            string iconName,
            string iconColor,
            string narrationPhrase,
            bool showDivider)
            : base(
                displayName,
                cardType,
                didSelect,
                iconName,
                iconColor,
                narrationPhrase,
                showDivider)
        {
            Amount =  amount.NotNullOrEmpty(nameof(amount));
            AvailableOrBalanceText = availableOrBalanceText.NotNullOrEmpty(nameof(availableOrBalanceText));
        }


        public string Amount { get; }
        public string AvailableOrBalanceText { get; }
    }

    /// <summary>
    /// Row with only the shared base data; nothing beyond the base checks runs.
    /// </summary>
    public sealed class Loading : AccountListItemProps
    {
        public Loading(
            string displayName,
            string cardType,
            Action didSelect,
            string iconName,
            string iconColor,
            string narrationPhrase,
            bool showDivider)
        : base(
            displayName,
            cardType,
            didSelect,
            iconName,
            iconColor,
            narrationPhrase,
            showDivider)
        {
        }
    }

    /// <summary>
    /// Every string here goes through NotNullOrEmpty and didSelect through NotNull; showDivider is
    /// a plain bool with nothing to check.
    /// </summary>
    protected AccountListItemProps(
        string displayName,
        string cardType,
        Action didSelect,
        string iconName,
        string iconColor,
        string narrationPhrase,
        bool showDivider)
    {
        DisplayName = displayName.NotNullOrEmpty(nameof(displayName));
        CardType = cardType.NotNullOrEmpty(nameof(cardType));
        DidSelect = didSelect.NotNull(nameof(didSelect));
        IconName = iconName.NotNullOrEmpty(nameof(iconName));
        IconColor = iconColor.NotNullOrEmpty(nameof(iconColor));
        NarrationPhrase = narrationPhrase.NotNullOrEmpty(nameof(narrationPhrase));
        ShowDivider = showDivider;
    }

    public string DisplayName { get; }
    public string CardType { get; }
    public Action DidSelect { get; }
    public string IconName { get; }
    public string IconColor { get; }
    public string NarrationPhrase { get; }
    public bool ShowDivider { get; }
}
