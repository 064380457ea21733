/*
 * Bundles the credit limit request form with its bottom action bar and loading state for one page,
 * and requires all three to be non-null at construction.
 */
using Components.Core.Features.Shared;
using Components.Core.Features.Shared.BottomActionBar;
using Prirotra;

namespace Components.Core.Features.Chcm
{
    public class CreditLimitRequestPageProps
    {
        /// <summary>
        /// A public mutable field, unlike the get-only properties, so it can be replaced after
        /// construction and the constructor's null check no longer binds it.
        /// </summary>
        public LoadingProps.Props LoadingProps;

        public CreditLimitRequestPageProps(CreditLimitRequestProps creditLimitRequestProps,
            BottomActionBarProps.Visible bottomActionBar, LoadingProps.Props loadingProps)
        {
            CreditLimitRequestProps = Argv.NotNull(creditLimitRequestProps, nameof(creditLimitRequestProps));
            BottomActionBarProps = Argv.NotNull(bottomActionBar, nameof(bottomActionBar));
            LoadingProps = Argv.NotNull(loadingProps, nameof(loadingProps));
        }

        public CreditLimitRequestProps CreditLimitRequestProps { get; }
        public BottomActionBarProps.Visible BottomActionBarProps { get; }
    }
}
