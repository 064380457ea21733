/*
 * Builds read-only arrays whose items come from an immutable source array through a selector and
 * are cached only weakly. An item that no caller still holds may be collected, after which its
 * index misses again. Create validates its arguments and returns a shared empty instance for a
 * zero-length source. Each miss first sweeps dead cache entries and then calls CreateItem.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using JetBrains.Annotations;

namespace Prirotra
{
    public static partial class VirtualizedArray
    {
        [NotNull, MustUseReturnValue]
        public static IVirtualizedArray<TItem> Create<TSource, TItem>(
            ImmutableArray<TSource> source,
            [NotNull] Func<TSource, TItem> selector) where TSource : class where TItem : class
        {
            Argv.IsInitialized(source, nameof(source));
            Argv.NotNull(selector, nameof(selector));

            // All empty sources share the single VirtualizedArray<TItem>.Empty instance instead of
            // allocating.
            if (source.Length == 0)
                return VirtualizedArray<TItem>.Empty;

            return new VirtualizedArrayImpl<TSource, TItem>(source, selector);
        }

        private sealed partial class VirtualizedArrayImpl<TSource, TItem> : IVirtualizedArray<TItem> where TItem : class
        {
            /// <summary>
            /// Maps a source index to a weak reference to its item; entries whose target was
            /// collected stay until the next sweep.
            /// </summary>
            [NotNull]
            private readonly Dictionary<int, WeakReference<TItem>> _cache;

            [NotNull]
            private readonly Func<TSource, TItem> _selector;

            private readonly ImmutableArray<TSource> _source;

            internal VirtualizedArrayImpl(ImmutableArray<TSource> source, [NotNull] Func<TSource, TItem> selector)
            {
                _cache = new Dictionary<int, WeakReference<TItem>>();
                _selector = selector;
                _source = source;
            }

            public TItem this[int index]
            {
                get
                {
                    if (_cache.TryGetValue(index, out var weakReference))
                    {
                        // A key can be present while its target has been collected, which counts
                        // as a miss.
                        if (weakReference.TryGetTarget(out var value))
                            return value;
                    }

                    CleanupCache();
                    return CreateItem(index);
                }
            }

            private void CleanupCache()
            {
                // Dead keys are gathered first and removed afterwards so the dictionary is not
                // changed while it is being enumerated.
                var keysToRemove = new List<int>();

                foreach (var item in _cache)
                {
                    if (!item.Value.TryGetTarget(out _))
                        keysToRemove.Add(item.Key);
                }

                foreach (var key in keysToRemove)
                    _cache.Remove(key);
            }
        }
    }

    public static class VirtualizedArray<T>
    {
        [NotNull]
        public static readonly IVirtualizedArray<T> Empty = new EmptyVirtualizedArrayImpl();

        private sealed class EmptyVirtualizedArrayImpl : IVirtualizedArray<T>
        {
            public int Length => 0;

            /// <summary>
            /// Every index is out of range, since Length is 0.
            /// </summary>
            public T this[int index] => throw new IndexOutOfRangeException();
        }
    }
}
