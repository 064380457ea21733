using System;

namespace Prirotra
{
    public static partial class VirtualizedArray
    {
        private sealed partial class VirtualizedArrayImpl<TSource, TItem>
        {
            public int Length => _source.Length;

            /// <summary>
            /// Runs the selector for the source item and caches the result weakly.
            /// </summary>
            private TItem CreateItem(int index)
            {
                var item = _selector(_source[index]);
                _cache[index] = new WeakReference<TItem>(item);
                return item;
            }
        }
    }
}
