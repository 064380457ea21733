/*
 * Tests the rules that props record constructors enforce. A null, an empty string, an
 * uninitialised `ImmutableArray` or an undefined enum value in a guarded member throws, and the
 * exception names that member. The tests also check that props records compare by value and by
 * state, and how `CombinedVirtualizedArray` appends an optional loading cell. The shared `Press`,
 * `Icon`, `Expense` and `Header` fixtures build valid props, so each assertion changes a single
 * argument.
 */
using System;
using System.Collections.Immutable;
using Components.Core;
using Components.Core.Features;
using Components.Core.Features.Approvals;
using Components.Core.Features.Approvals.ApprovalRule;
using Components.Core.Features.Approvals.CodingLines;
using Components.Core.Features.ExpenseDetails.PropsObjects;
using Components.Core.Features.Shared;
using Components.Core.Features.Shared.BottomActionBar;
using Components.Core.Features.Shared.Mcg;
using Components.Core.Features.Shared.OptionsDrawer.PropsObjects;
using Components.Core.Features.Shared.Tag;
using Components.Core.Features.VirtualCards.PropsObjects;
using Components.Core.Features.Wallet.PropsObjects;
using Prirotra;
using Xunit;

namespace Expenses.Tests.ComponentsCore
{
    public class PropsRulesTests
    {
        /// <summary>
        /// One shared no-op delegate. Records compare delegates by reference, so reusing this
        /// instance keeps separately built props equal.
        /// </summary>
        private static readonly Action Press = () => { };
        private static readonly McgIconProps Icon = new("mcg_food", "#FF8800");

        /// <summary>
        /// Builds a valid expense row. `amount` and `groupKey` are the only arguments tests vary:
        /// one breaks equality, the other trips the null guard.
        /// </summary>
        private static ExpenseApprovalListItemProps Expense(string amount = "12.50", string groupKey = "ann") =>
            new(Press, Icon, "Lunch", "ic_card", "Card 1234", "1 May", amount, "EUR",
                false, true, false, true, "Lunch, 12.50 EUR", "Ann Smith", groupKey);

        /// <summary>
        /// Builds a valid loaded header from nine strings. `spendLimitLabel` is exposed so one test
        /// can empty a field that the base record checks.
        /// </summary>
        private static VirtualCardHeaderProps.Loaded Header(string spendLimitLabel = "Spend limit") =>
            new("Available", spendLimitLabel, "500", "Valid", "1-31 May", "Available 100", "Limit 500", "Valid May", "100");

        [Fact]
        public void ConstructorsRejectNullWhereTheyGuardAndKeepOptionalNulls()
        {
            // `ParamName` is the record member's PascalCase name, not the camel-case parameter
            // name.
            Assert.Equal("GroupKey", Assert.Throws<ArgumentNullException>(() => Expense(groupKey: null!)).ParamName);
            Assert.Equal("PrimaryButton", Assert.Throws<ArgumentNullException>(() => new BottomActionBarProps.Visible(null!, new ButtonProps.Hidden())).ParamName);
            Assert.Equal("Data", Assert.Throws<ArgumentNullException>(() => new ApprovalListProps.LoadedExpenseApproval(null!)).ParamName);
            // `HeaderProps` takes null for its second and third arguments but guards the fourth,
            // `McgImage`.
            Assert.Equal("McgImage", Assert.Throws<ArgumentNullException>(() => new HeaderProps("Cafe", null, null, null!)).ParamName);
            // Even the not-loaded state, which only carries the fetch action, rejects a null
            // action.
            Assert.Equal("GetRealtimeAvailableAmountAction", Assert.Throws<ArgumentNullException>(() =>
                new VirtualCardHeaderProps.NotLoaded("A", "S", "500", "V", "May", "a", "s", "v", null!)).ParamName);

            // Members the props leave optional take null.
            var header = new HeaderProps("Cafe", null, null, Icon);
            var button = new ButtonProps.Visible("Edit", "Edit coding", true, null);
            Assert.Null(header.Tag);
            Assert.Null(button.Action);
        }

        [Fact]
        public void ConstructorsRejectEmptyStringsWhereTheyGuard()
        {
            // An empty string raises a plain `ArgumentException`, not `ArgumentNullException`.
            Assert.Equal("IconName", Assert.Throws<ArgumentException>(() => new EmptyViewProps("", "Title", "Message", "Narration")).ParamName);
            Assert.Equal("Text", Assert.Throws<ArgumentException>(() => new ButtonProps.Visible("", "n", true, Press)).ParamName);
            // The shared header texts are checked by the base record whichever state is built.
            Assert.Equal("SpendLimitLabel", Assert.Throws<ArgumentException>(() => Header(spendLimitLabel: "")).ParamName);

            // An empty title is allowed: it hides the title label.
            Assert.Equal("", new EmptyViewProps("ic_empty", "", "Nothing to approve", "Nothing to approve").Title);
        }

        [Fact]
        public void ConstructorsRejectUninitialisedArraysButTakeEmptyOnes()
        {
            Assert.Equal("Options", Assert.Throws<ArgumentException>(() => new OptionsDrawerProps.Visible("Options", default)).ParamName);
            Assert.Equal("ApprovalRules", Assert.Throws<ArgumentException>(() => new ApprovalRuleSectionProps.Loaded("Rules", default)).ParamName);
            Assert.Equal("CodingLineItems", Assert.Throws<ArgumentException>(() => new CodingLineProps(1, "10", "EUR", null, default)).ParamName);

            Assert.Empty(new OptionsDrawerProps.Visible("Options", ImmutableArray<OptionProps>.Empty).Options);
        }

        [Fact]
        public void ConstructorsRejectUndefinedEnumValues()
        {
            // 42 is not a defined `TagColor` member, so the constructor throws
            // `ArgumentOutOfRangeException` instead of storing it.
            Assert.Equal("Color", Assert.Throws<ArgumentOutOfRangeException>(() => new TagProps("Approved", (TagColor)42)).ParamName);
            Assert.Equal(TagColor.Gray, new TagProps("Pending", TagColor.Gray).Color);
        }

        [Fact]
        public void PropsFromEqualValuesCompareEqualAndOtherStatesDoNot()
        {
            // Two separate builds from equal values are equal and hash alike, because every
            // argument, including the delegate and icon instances, is the same.
            Assert.Equal(Expense(), Expense());
            Assert.Equal(Expense().GetHashCode(), Expense().GetHashCode());
            Assert.NotEqual(Expense(), Expense(amount: "13.00"));
            // `Hidden` carries no members, so any two instances are equal.
            Assert.Equal<ButtonProps.Props>(new ButtonProps.Hidden(), new ButtonProps.Hidden());

            // A page reloading its card data must not compare equal to the loaded page it extends,
            // or a props helper would skip the change.
            var card = new CardDetailsProps.Unauthorized(new ButtonProps.Visible("Show", "Show card", true, Press), "Hidden card");
            var type = new VirtualCardTypeProps("Bank", "Virtual");
            var request = new RequestDetailsProps("Request", "By", "Ann", "Created", "1 May");
            var wallet = new WalletLinkingProps.Hidden();
            // `LoadingCardData` shares every value with `Loaded` except its extra loading text.
            // Record equality also compares the runtime type, so the two never match even with the
            // same shared parts.
            VirtualCardDetailsPageProps loaded = new VirtualCardDetailsPageProps.Loaded(Header(), card, type, request, wallet);
            Assert.Equal(loaded, new VirtualCardDetailsPageProps.Loaded(Header(), card, type, request, wallet));
            Assert.NotEqual(loaded, new VirtualCardDetailsPageProps.LoadingCardData(Header(), card, type, request, wallet, "Loading card"));
        }

        [Fact]
        public void CombinedArrayAppendsTheLoadingCellOnlyWhenGivenOne()
        {
            // Wraps two strings with an identity selector, giving a two-item virtualized array.
            var items = VirtualizedArray.Create(ImmutableArray.Create("a", "b"), s => s);
            var loadingCell = new LoadingCellProps(Press);

            // The loading cell is appended after the items. With 2 items, `Length` becomes 3 and
            // index 2 returns the cell.
            var withCell = new CombinedVirtualizedArray<string>(items, loadingCell);
            // With a null cell, the length and indexes are just those of the items.
            var withoutCell = new CombinedVirtualizedArray<string>(items, null);

            Assert.Equal(3, withCell.Length);
            Assert.Equal("b", withCell[1]);
            // The appended entry is the very instance passed in, not a copy.
            Assert.Same(loadingCell, withCell[2]);
            Assert.Equal(2, withoutCell.Length);
            Assert.Equal("b", withoutCell[1]);
        }
    }
}
