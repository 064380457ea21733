/*
 * Base adapter for sectioned RecyclerView lists: subclasses supply the section props, each
 * section's items and count, and a table pairing item types with cell factories. GetItemViewType
 * turns an item's runtime type into its index in that table, and a subclass's view holder creation
 * can use that index to pick the factory.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using Android.Content;
using AndroidX.RecyclerView.Widget;
using Prirotra;

namespace Components.Droid.Features
{
    public abstract partial class AccountSectionAdapter<THeader, TBase> : RecyclerView.Adapter where THeader : TBase
    {
        protected ImmutableArray<THeader> Props { get; set; }

        /// <summary>
        /// An entry's index is its view type number: if the item's type is the third entry, its
        /// view type is 2.
        /// </summary>
        protected abstract (Type Type, Func<Context, RecyclerView.ViewHolder> CellCreator)[] CellMapping { get; }

        public override int ItemCount => GetItemCount();

        protected abstract IVirtualizedArray<TBase?> GetListItemsUnderSection(THeader section);
        
        protected abstract int GetCountInSection(THeader section);

        //– – – ViewHolders / cells – – – //

        public override int GetItemViewType(int position)
        {
            // Matches on the exact runtime type, so an item whose type is a subclass of a mapped
            // type finds no entry.
            var type = GetItem(position).GetType();

            for (var i = 0; i < CellMapping.Count(); i++)
            {
                if (CellMapping[i].Type == type)
                {
                    return i;
                }
            }

            // Thrown whenever no entry's Type equals the item's type, so every item type must have
            // a mapping.
            throw new System.IO.InvalidDataException($"Unable to find cell mapping for position with type {type}");
        }
    }
}
