/*
 * Exposes a virtualized item array as an array of objects, appending one loading cell after the
 * last item when one is given.
 */
using Prirotra;

namespace Components.Core.Features
{
    public sealed class CombinedVirtualizedArray<T> : IVirtualizedArray<object>
    {
        public CombinedVirtualizedArray(IVirtualizedArray<T> items, LoadingCellProps? optionalExtraItem)
        {
            _items              = Argv.NotNull(items, nameof(items));
            _optionalExtraItem  = optionalExtraItem;
        }
        
        public int Length => _items.Length + (_optionalExtraItem is null ? 0 : 1);

        /// <summary>
        /// With three items and a cell, Length is four and index three returns the cell.
        /// </summary>
        public object this[int index] => index != _items.Length ? 
                                         _items[index]! : 
                                         _optionalExtraItem!;

        private readonly IVirtualizedArray<T> _items;  
        private readonly LoadingCellProps?    _optionalExtraItem;
    }
}
