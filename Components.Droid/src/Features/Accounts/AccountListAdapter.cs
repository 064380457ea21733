using Android.Content;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Common.Core.Helpers;
using System;
using Android.Runtime;
using Components.Core.Features.Accounts.PropsObjects;
using Components.Droid.Helpers;
using Prirotra;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.Redux;
using RecyclerView = AndroidX.RecyclerView.Widget.RecyclerView;
using View = Android.Views.View;

namespace Components.Droid.Features.Accounts
{
    public class AccountListAdapter : RecyclerView.Adapter
    {
        private IVirtualizedArray<AccountListItemProps> _props;

        public override int ItemCount => _props?.Length ?? 0;

        /// <inheritdoc />
        /// <exception cref="ArgumentNullException"><paramref name="holder" /> was <c>null</c>.</exception>
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            holder.NotNull(nameof(holder));
            // A bind before any props have been set throws rather than showing an empty row.
            var props = (_props ?? throw new PropsNotSetException())[position];
            var accountItemViewHolder = (AccountItemViewHolder)holder;
            //We dont want the seperator for the last item since there's no space under
            var divider = accountItemViewHolder.ItemView.FindViewById<MdsDivider>(Resource.Id.content_divider);
            // The last row's divider is made Invisible rather than Gone, so it still keeps its
            // space; the divider is reset on every bind because holders are recycled.
            if (divider != null)
                divider.Visibility = position == ItemCount - 1 ? ViewStates.Invisible : ViewStates.Visible;
            accountItemViewHolder.SetProps(props);
        }

        /// <inheritdoc />
        /// <exception cref="ArgumentNullException"><paramref name="parent" /> was <c>null</c>.</exception>
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            parent.NotNull(nameof(parent));

            return new AccountItemViewHolder(new AccountListItem(parent.Context));
        }

        /// <summary>
        /// Sets the <paramref name="newProps"/> for this instance.
        /// </summary>
        /// <param name="newProps">The new <see cref="AccountListItemProps"/> props to set.</param>
        /// <exception cref="ArgumentNullException"><paramref name="newProps"/> was <c>null</c>.</exception>
        /// <inheritdoc cref="ISetProps.SetProps"/>
        public void SetProps(IVirtualizedArray<AccountListItemProps> newProps)
        {
            newProps.NotNull(nameof(newProps));
            // Setting props that are equal to the current ones does nothing, which avoids a full
            // rebind and any flicker when an unchanged list is set again.
            if (object.Equals(newProps, _props))
                return;
            _props = newProps;
            // The whole list is rebound, because the virtualized array gives no per-item change
            // information.
            NotifyDataSetChanged();
        }

        private sealed class AccountItemViewHolder : RecyclerView.ViewHolder, ISetProps<AccountListItemProps>
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="AccountItemViewHolder" /> class.
            /// </summary>
            /// <param name="itemView">The item view to use for this account list item.</param>
            /// <exception cref="ArgumentNullException"><paramref name="itemView" /> was <c>null</c>.</exception>
            public AccountItemViewHolder(View itemView) : base(itemView)
            {
                itemView.NotNull(nameof(itemView));
            }

            public void SetProps(AccountListItemProps props)
            {
                props.NotNull(nameof(props));
                ((AccountListItem)ItemView).SetProps(props);
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                {
                    // The holder owns its item view, so disposing the holder also disposes the
                    // view.
                    ItemView?.Dispose();
                }
                
                base.Dispose(disposing);
            }
        }
    }
}
