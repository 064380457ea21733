/*
 * Dispose helpers that also clear references, so a disposed object is no longer reachable through
 * the variable or slot that held it.
 */
using System;
using System.Collections.Generic;

namespace Common.Core.Helpers
{
    public static class DisposableExtensions
    {
        /// <summary>
        /// Runs the optional callback before Dispose, then sets the caller's variable to null
        /// through ref; a null variable returns without calling the callback.
        /// </summary>
        public static void CleanlyDispose<T>(ref T disposable, Action<T> additionCleanupBeforeDisposing = null)
            where T: class, IDisposable
        {
            if (disposable is null)
            {
                return;
            }
            if (additionCleanupBeforeDisposing is not null)
            {
                additionCleanupBeforeDisposing.Invoke(disposable);
            }
            disposable.Dispose();
            disposable = null;
        }
        public static void CleanlyDispose<T>(T[] disposable)
            where T : class, IDisposable
        {
            // A null array makes the lifted comparison false, so the loop runs zero times; null
            // elements are skipped, slots are cleared, and the length is unchanged.
            for (var i = 0; i < disposable?.Length; i++)
            {
                disposable[i]?.Dispose();
                disposable[i] = null;
            }
        }
        public static void CleanlyDispose<T>(List<T> disposable)
            where T: class, IDisposable
        {
            // Like the array overload; the list keeps its Count and holds nulls afterwards.
            for (var i = 0; i < disposable?.Count; i++)
            {
                disposable[i]?.Dispose();
                disposable[i] = null;
            }
        }
    }
}
