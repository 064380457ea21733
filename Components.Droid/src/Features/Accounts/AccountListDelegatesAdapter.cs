/*
 * Binds a RecyclerView list that mixes delegated-employee group headers with the account rows
 * under each of them, and picks a view holder for each row from the runtime type of its prop
 * object. OnCreateViewHolder uses the view type as an index into CellMapping. OnBindViewHolder
 * fetches the row's props with GetItem and passes them to the holder's SetProps through
 * reflection, because each holder accepts a different props type. GetListItemsUnderSection and
 * GetCountInSection expose each section's Accounts to the base adapter, and SetProps replaces the
 * section array and redraws the whole list.
 */
using System;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Components.Core.Features.Accounts.PropsObjects;
using System.Reflection;
using System.Linq;
using Prirotra;
using Prirotra.Redux;
using Components.Droid.Features.Accounts;
using Android.Content;
using System.Collections.Immutable;
using Prirotra.MobileDesignSystem.Android;

namespace Components.Droid.Features.Accounts
{
    public class AccountListDelegatesAdapter : AccountSectionAdapter<AccountDelegatedEmployeeProps, AccountItemProps>
    {
        /// <summary>
        /// The method is looked up by this name on each holder's runtime type, so every holder
        /// class must keep exactly one public method with this name that takes a single parameter.
        /// </summary>
        private const string SetPropsMethodName = "SetProps";
    
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            holder.NotNull(nameof(holder));
            var item = GetItem(position);
            // The holders implement ISetProps with different type arguments, so there is no common
            // typed call and reflection finds the concrete SetProps instead. A holder without that
            // method fails here with MissingMethodException.
            var setPropsMethodInfo = holder.GetType().GetMethod(SetPropsMethodName);
            if (setPropsMethodInfo == null) throw new MissingMethodException(holder.GetType().Name, SetPropsMethodName);
        
            // Holders whose layout has no view with this id get null and skip the divider step.
            var divider = holder.ItemView.FindViewById<MdsDivider>(Resource.Id.content_divider);
        
            if (divider != null)
            {
                // The divider shows only for account rows whose props set ShowDivider. Any other
                // item leaves it Invisible, which, unlike Gone, still keeps its space in the
                // layout.
                divider.Visibility = item is AccountListItemProps accountListItemProps && accountListItemProps.ShowDivider ? ViewStates.Visible : ViewStates.Invisible;
            }
        
            // Invoke throws if the item's runtime type does not match the parameter of the
            // holder's SetProps, so the holder created for this position's view type must be the
            // one paired with the item's type.
            setPropsMethodInfo.Invoke(holder, new[] {item});
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            parent.NotNull(nameof(parent));
            // viewType is used directly as an array index, so it must lie between 0 and
            // CellMapping.Length - 1, and the order of the entries decides which props type each
            // index stands for.
            return CellMapping[viewType].Item2(parent.Context);
        }

        public void SetProps(ImmutableArray<AccountDelegatedEmployeeProps> newProps)
        {
            // Equality for ImmutableArray compares the underlying array reference, not the
            // elements. Only passing the very same array is skipped; a new array with equal
            // content still triggers a redraw.
            if (Equals(newProps, Props)) return;
            Props = newProps;
            // This is a full data-set change rather than item-level notifications, so every
            // visible row is rebound.
            NotifyDataSetChanged();
        }

        /// <summary>
        /// Each entry pairs a props type with a factory for the holder that displays it, and the
        /// entry's index acts as its view type in OnCreateViewHolder. Five of the six holders wrap
        /// an AccountListItem and differ only in the props type they accept.
        /// </summary>
        protected override ValueTuple<Type, Func<Context, RecyclerView.ViewHolder>>[] CellMapping { get; } = new ValueTuple<Type, Func<Context, RecyclerView.ViewHolder>>[]
        {
            (typeof(AccountListItemProps.Loaded), (Context ctx) => new AccountItemViewHolder(ctx)),
            (typeof(AccountDelegatedEmployeeProps), (Context ctx) => new DelegateItemViewHolder(ctx)),
            (typeof(AccountListItemProps.Error), (Context ctx) => new AccountItemErrorViewHolder(ctx)),
            (typeof(AccountListItemProps.NotLoaded), (Context ctx) => new AccountItemNotLoadedViewHolder(ctx)),
            (typeof(AccountListItemProps.Loading), (Context ctx) => new AccountItemLoadingViewHolder(ctx)),
            (typeof(AccountListItemProps.LoadedWithWalletInfo), (Context ctx) => new AccountItemWalletInfoViewHolder(ctx)),
        };
        
        /// <summary>
        /// Returns true when the old array is non-empty, has a non-null last element, and the new
        /// array starts with the same elements in the same order. For example, old [A, B] with new
        /// [A, B, C] gives true, and new [A, C, D] gives false. An empty or default old array
        /// always gives false.
        /// </summary>
        private static bool IsNextPage(ImmutableArray<AccountDelegatedEmployeeProps> newProps, ImmutableArray<AccountDelegatedEmployeeProps> oldProps)
        {
            if (oldProps.IsDefault || oldProps.Length == 0 || oldProps[oldProps.Length - 1] == null) return false;
            return newProps.Cast<object>().Take(oldProps.Count()).SequenceEqual(oldProps);
        }
        /// <inheritdoc />
        protected override IVirtualizedArray<AccountItemProps> GetListItemsUnderSection(AccountDelegatedEmployeeProps section)
        {
            // section already has this static type, so the pattern fails only when section is
            // null, and in that case null is returned instead of an accounts array.
            if (section is AccountDelegatedEmployeeProps accountDelegatedEmployeeProps)
                return accountDelegatedEmployeeProps.Accounts;

            return null;
        }
        
        protected override int GetCountInSection(AccountDelegatedEmployeeProps section)
        {
            // A null section is rejected before its Accounts length is read. A section with no
            // accounts yields zero rows under its header.
            section.NotNull(nameof(section));
            return section is AccountDelegatedEmployeeProps accountDelegatedEmployeeProps ? accountDelegatedEmployeeProps.Accounts.Length : 0;
        }

        sealed class AccountItemViewHolder : RecyclerView.ViewHolder, ISetProps<AccountListItemProps.Loaded>
        {
            /// <summary>
            /// The AccountListItem constructor sets MarginLayoutParams. Replacing them here with
            /// RecyclerView.LayoutParams gives full-width rows of content height in the form the
            /// RecyclerView expects.
            /// </summary>
            public AccountItemViewHolder(Context context) : base(new AccountListItem(context))
            {
                ItemView.LayoutParameters = new RecyclerView.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            }
            public void SetProps(AccountListItemProps.Loaded props) { props.NotNull(nameof(props)); ((AccountListItem) ItemView).SetProps(props); }
        }
        
        sealed class DelegateItemViewHolder : RecyclerView.ViewHolder, ISetProps<AccountDelegatedEmployeeProps>
        {
            public DelegateItemViewHolder(Context context) : base(new DelegatesGroupHeader(context))
            {
                // Android.Graphics.Color takes red, green, blue and then alpha, so this is black
                // at alpha 9 of 255: a faint tint that sets the header apart from the white
                // account rows.
                var backgroundColor = new Android.Graphics.Color(0, 0, 0, 9);
                ItemView.LayoutParameters = new RecyclerView.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                ItemView.SetBackgroundColor(backgroundColor);
            }

            public void SetProps(AccountDelegatedEmployeeProps props)
            {  
                props.NotNull(nameof(props));
                ((DelegatesGroupHeader)ItemView).SetProps(props);        
            }
        }

        sealed class AccountItemErrorViewHolder : RecyclerView.ViewHolder, ISetProps<AccountListItemProps.Error>
        {
            public AccountItemErrorViewHolder(Context context) : base(new AccountListItem(context))
            {
                ItemView.LayoutParameters = new RecyclerView.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            }
            /// <summary>
            /// AccountListItem.SetProps chooses the visual state from the runtime type of the
            /// props, so this holder shows the error layout without any state of its own.
            /// </summary>
            public void SetProps(AccountListItemProps.Error props) { props.NotNull(nameof(props)); ((AccountListItem) ItemView).SetProps(props); }
        }
        
        sealed class AccountItemNotLoadedViewHolder : RecyclerView.ViewHolder, ISetProps<AccountListItemProps.NotLoaded>
        {
            public AccountItemNotLoadedViewHolder(Context context) : base(new AccountListItem(context))
            {
                ItemView.LayoutParameters = new RecyclerView.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            }
            public void SetProps(AccountListItemProps.NotLoaded props) { props.NotNull(nameof(props)); ((AccountListItem) ItemView).SetProps(props); }
        }
        

        sealed class AccountItemLoadingViewHolder : RecyclerView.ViewHolder, ISetProps<AccountListItemProps.Loading>
        {
            public AccountItemLoadingViewHolder(Context context) : base(new AccountListItem(context))
            {
                ItemView.LayoutParameters = new RecyclerView.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            }
            public void SetProps(AccountListItemProps.Loading props) { props.NotNull(nameof(props)); ((AccountListItem) ItemView).SetProps(props); }
        }        

        sealed class AccountItemWalletInfoViewHolder : RecyclerView.ViewHolder, ISetProps<AccountListItemProps.LoadedWithWalletInfo>
        {
            public AccountItemWalletInfoViewHolder(Context context) : base(new AccountListItem(context))
            {
                ItemView.LayoutParameters = new RecyclerView.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            }
            public void SetProps(AccountListItemProps.LoadedWithWalletInfo props) { props.NotNull(nameof(props)); ((AccountListItem) ItemView).SetProps(props); }
        }
    }
}
