/*
 * Bundles the props for the whole account details page: the header state, details tab, credit
 * limit details, transaction list, empty view, wallet linking and a ChcmEnabled flag. Every
 * reference argument passes through NotNull in the constructor, and all members are get-only. A
 * page value is therefore fixed once built, and a change means building a new one.
 */
using Components.Core.Features.Chcm;
using Components.Core.Features.Shared;
using Components.Core.Features.Wallet.PropsObjects;
using Prirotra;

namespace Components.Core.Features.Accounts.PropsObjects;

public class AccountDetailsPageProps
{
    public AccountDetailsPageProps(
        AccountDetailsHeaderProps headerProps, 
        AccountDetailsTabProps detailsTabProps,
        CreditLimitDetailsProps creditLimitDetailsProps,
        AccountTransactionListProps transactionListProps,
        EmptyViewProps emptyViewProps,
        WalletLinkingProps walletLinkingProps,
        bool chcmEnabled)
    {
        HeaderProps = headerProps.NotNull(nameof(headerProps));
        DetailsTabProps = detailsTabProps.NotNull(nameof(detailsTabProps));
        TransactionListProps = transactionListProps.NotNull(nameof(transactionListProps));
        EmptyViewProps = emptyViewProps.NotNull(nameof(emptyViewProps));
        CreditLimitDetailsProps = creditLimitDetailsProps.NotNull(nameof(creditLimitDetailsProps));
        WalletLinkingProps = walletLinkingProps.NotNull(nameof(walletLinkingProps));
        ChcmEnabled = chcmEnabled;
    }

    public AccountDetailsHeaderProps HeaderProps { get; }
    public AccountDetailsTabProps DetailsTabProps { get; }
    public CreditLimitDetailsProps CreditLimitDetailsProps { get; } 
    public AccountTransactionListProps TransactionListProps { get; }
    public EmptyViewProps EmptyViewProps { get; }
    public WalletLinkingProps WalletLinkingProps { get; }
    public bool ChcmEnabled { get; }
}
