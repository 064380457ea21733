/*
 * Feeds a RecyclerView with a flattened list of transaction periods, their transactions,
 * empty-period rows and a trailing loading row. AccountSectionAdapter flattens sections into rows.
 * This class tells it how many rows each section holds, what those rows are, and which holder to
 * build for each props type through CellMapping. Binding finds the holder's SetProps method by
 * reflection and passes it the props at that position. SetProps on the adapter swaps the section
 * array, and when the new array extends an old one that ended in a loading row, it notifies only
 * the changed range instead of redrawing everything.
 */
using System;
using System.Linq;
using System.Collections.Immutable;
using System.Reflection;
using Android.Content;
using Android.Graphics;
using Android.Views;
using AndroidX.Core.Content;
using AndroidX.RecyclerView.Widget;
using Components.Core;
using Components.Core.Features.Accounts.PropsObjects;
using Prirotra;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.Redux;
using JetBrains.Annotations;

namespace Components.Droid.Features.Accounts
{
    public class TransactionListAdapter : AccountSectionAdapter<TransactionListHeaderProps, AccountTransactionListItemProps>
    {
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            Argv.NotNull(holder, nameof(holder));
            var props = GetItem(position: position);
            // Reflection lets one binding path serve every holder type. Looking up GetMethod by
            // name alone throws AmbiguousMatchException if a holder has more than one public
            // SetProps overload.
            var setPropsMethod = holder.GetType().GetMethod(name: SetPropsMethodName);

            // A holder without a public SetProps fails with an exception rather than showing an
            // empty row.
            if (setPropsMethod == null)
            {
                throw new MissingMethodException(className: holder.GetType().Name, methodName: SetPropsMethodName);
            }

            if (holder is AccountTransactionItemViewHolder accountTransactionItemViewHolder)
            {
                var divider = accountTransactionItemViewHolder.ItemView.FindViewById<MdsDivider>(Resource.Id.transaction_divider);
                if (divider != null)
                {
                    // Invisible rather than Gone, so the last row keeps the divider's space but
                    // hides the line. Only rows whose view contains a transaction_divider are
                    // affected.
                    divider.Visibility = position == ItemCount - 1 ? ViewStates.Invisible : ViewStates.Visible;
                }
            }
            
            // The runtime type of the props must match the parameter of the holder's SetProps, or
            // Invoke throws.
            setPropsMethod.Invoke(obj: holder, parameters: new object[] {props});
        }
        
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            Argv.NotNull(parent, nameof(parent));
            
            // viewType is used directly as an index into CellMapping, so it must fall between 0
            // and 3. The factory builds a new holder with the parent's Context.
            return CellMapping[viewType].Item2(arg: parent.Context);
        }
        
        public void SetProps(ImmutableArray<TransactionListHeaderProps> newProps)
        {
            // The static Equals boxes both arrays, and ImmutableArray equality compares the
            // underlying array reference. So the update is skipped only when the very same array
            // comes back, not for an equal copy.
            if (Equals(objA: newProps, objB: Props))
            {
                return;
            }

            var oldProps = Props;
            if (IsNextPage(newProps: newProps, oldProps: oldProps))
            {
                // Example: old has 12 rows (row 11 is Loading), new has 20 → remove row 11,
                // insert 9 rows at 11. These positions count flattened rows, not sections.
                var lastItemIndex = ItemCount - 1;
                // lastItemIndex must be read before Props is replaced, because ItemCount is
                // computed from Props.
                Props = newProps;
                var additionalItemsCount = ItemCount - lastItemIndex;
                NotifyItemRemoved(lastItemIndex);
                NotifyItemRangeInserted(lastItemIndex, additionalItemsCount);
            }
            else
            {
                // Any other change, such as a shorter list, a changed prefix or an old list
                // without a trailing Loading section, redraws every row.
                Props = newProps;
                NotifyDataSetChanged();
            }
        }
        
        /// <summary>
        /// Returns true only when the old list ends in a Loading section and the new list starts
        /// with every old section, including that Loading one, equal element by element. For
        /// example, old [A, B, L] with new [A, B, L, C] passes, but new [A, X, L, C] fails. An
        /// empty or default old array always fails.
        /// </summary>
        private static bool IsNextPage([NotNull] ImmutableArray<TransactionListHeaderProps> newProps, ImmutableArray<TransactionListHeaderProps> oldProps)
        {
            if (oldProps.IsDefault
                || oldProps.Length == 0
                || oldProps[oldProps.Length - 1] is not TransactionListHeaderProps.Loading)
            {
                return false;
            }

            // Casting to object compares each pair of elements with object Equals. Take stops at
            // the old length, so a new array shorter than the old one yields fewer elements and
            // SequenceEqual returns false.
            return newProps.Cast<object>().Take(oldProps.Count()).SequenceEqual(oldProps);
        }

        /// <summary>
        /// Gives the number of rows listed under a section: one per item of a Period's
        /// AccountTransactions, and none for any other section, such as Loading.
        /// </summary>
        protected override int GetCountInSection(TransactionListHeaderProps section)
        {
            Argv.NotNull(arg: section, name: nameof(section));
            if (section is TransactionListHeaderProps.Period period)
            {
                return period.AccountTransactions.Length;
            }

            return 0;
        }

        [CanBeNull]
        protected override IVirtualizedArray<AccountTransactionListItemProps> GetListItemsUnderSection(TransactionListHeaderProps section)
        {
            // Non-Period sections have no rows beneath them, so this returns null for them.
            if (section is TransactionListHeaderProps.Period period)
            {
                return period.AccountTransactions;
            }

            return null;
        }
        
        /// <summary>
        /// The index of each entry is its view type number, and each entry pairs a props type with
        /// the factory that builds its holder, so reordering the entries changes which number means
        /// which holder.
        /// </summary>
        protected override (Type, Func<Context, RecyclerView.ViewHolder>)[] CellMapping { get; } =
        {
            (typeof(TransactionListHeaderProps.Period), ctx => new AccountPeriodItemViewHolder(context: ctx)),
            (typeof(AccountTransactionListItemProps.Transaction), ctx => new AccountTransactionItemViewHolder(context: ctx)),
            (typeof(TransactionListHeaderProps.Loading), ctx => new AccountTransactionLoadingSpinnerViewHolder(context: ctx)),
            (typeof(AccountTransactionListItemProps.EmptyPeriod), ctx => new AccountTransactionEmptyPeriodViewHolder(context: ctx)),
        };

        /// <summary>
        /// Wraps a TransactionListItem, which is why the cast in SetProps holds. The layout params
        /// are set here because the view is created without a parent.
        /// </summary>
        private sealed class AccountTransactionItemViewHolder : RecyclerView.ViewHolder, ISetProps<AccountTransactionListItemProps.Transaction>
        {
            public AccountTransactionItemViewHolder(Context context) : base(itemView: new TransactionListItem(context: context))
            {
                base.ItemView.LayoutParameters = new ViewGroup.LayoutParams(width: ViewGroup.LayoutParams.MatchParent, height: ViewGroup.LayoutParams.WrapContent);
            }

            public void SetProps(AccountTransactionListItemProps.Transaction props)
            {
                Argv.NotNull(arg: props, name: nameof(props));
                
                ((TransactionListItem) ItemView).SetProps(props);
            }
        }
        
        private sealed class AccountTransactionEmptyPeriodViewHolder : RecyclerView.ViewHolder, ISetProps<AccountTransactionListItemProps.EmptyPeriod>
        {
            public AccountTransactionEmptyPeriodViewHolder(Context context) : base(itemView: new TransactionEmptyPeriod(context: context))
            {
                base.ItemView.LayoutParameters = new ViewGroup.LayoutParams(width: ViewGroup.LayoutParams.MatchParent, height: ViewGroup.LayoutParams.WrapContent);
            }

            public void SetProps(AccountTransactionListItemProps.EmptyPeriod props)
            {
                Argv.NotNull(arg: props, name: nameof(props));
            
                ((TransactionEmptyPeriod) ItemView).SetProps(props);
            }
        }
        
        /// <summary>
        /// Besides full-width layout params, each period header row gets an opaque background in
        /// the design system's canvas color.
        /// </summary>
        private sealed class AccountPeriodItemViewHolder : RecyclerView.ViewHolder, ISetProps<TransactionListHeaderProps.Period>
        {
            public AccountPeriodItemViewHolder(Context context) : base(itemView: new TransactionGroupHeader(context: context))
            {
                var colorCanvas = ContextCompat.GetColor(context, Resource.Color.mds_canvas);
                base.ItemView.LayoutParameters = new ViewGroup.LayoutParams(width: ViewGroup.LayoutParams.MatchParent, height: ViewGroup.LayoutParams.WrapContent);
                base.ItemView.SetBackgroundColor(new Color(color: colorCanvas));
            }

            public void SetProps(TransactionListHeaderProps.Period props)
            {
                Argv.NotNull(arg: props, name: nameof(props));
                
                ((TransactionGroupHeader) ItemView).SetProps(props);
            }
        }

        /// <summary>
        /// Wraps LoadingCellViewHolderContent and passes it only the DidBecomeVisible value from
        /// the Loading props.
        /// </summary>
        private sealed class AccountTransactionLoadingSpinnerViewHolder : RecyclerView.ViewHolder, ISetProps<TransactionListHeaderProps.Loading>
        {
            public AccountTransactionLoadingSpinnerViewHolder(Context context) : base(itemView: new LoadingCellViewHolderContent(context: context))
            {
                base.ItemView.LayoutParameters = new ViewGroup.LayoutParams(width: ViewGroup.LayoutParams.MatchParent, height: ViewGroup.LayoutParams.WrapContent);
            }

            public void SetProps(TransactionListHeaderProps.Loading props)
            {
                Argv.NotNull(arg: props, name: nameof(props));
                
                ((LoadingCellViewHolderContent) ItemView).SetProps(new LoadingCellProps(didBecomeVisible: props.DidBecomeVisible)); 
            }
        }

        /// <summary>
        /// nameof keeps the reflected name in step with ISetProps.SetProps. The int type argument
        /// has no effect on the resulting name.
        /// </summary>
        private const string SetPropsMethodName = nameof(ISetProps<int>.SetProps);
    }
}
