/*
 * Dispose helpers that accept null and clear what they dispose, so a second call finds nothing
 * left to dispose. They cover Java objects (judged disposed by a zero handle), single fields,
 * arrays and lists. The forms with an unused IDisposable receiver let a Dispose override write
 * this.SafeDispose(ref field).
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Object = Java.Lang.Object;

namespace Components.Droid.Helpers
{
    public static class DisposableExtensions
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsDisposed(this Object? @self) => self is null || self.Handle == IntPtr.Zero;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsDisposed(this IJavaObject? @self) => self is null || self.Handle == IntPtr.Zero;
        
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void SafeDispose<T>(ref T? field) where T : class, IDisposable
        {
            field?.Dispose();
            // Clearing the field makes repeat calls do nothing.
            field = default;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void SafeDispose<T>(this IDisposable? _, ref T? field) where T : class, IDisposable =>
            SafeDispose(ref field);
        
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void SafeDispose<T>(T?[]? array) where T : class, IDisposable
        {
            // A null array makes the lifted comparison false, so the loop does not run.
            for (var i = 0; i < array?.Length; i++)
            {
                array[i]?.Dispose();
                // Slots are cleared, but the array keeps its length.
                array[i] = default;
            }
        }
        
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void SafeDispose<T>(this IDisposable? _, T?[]? array) where T : class, IDisposable =>
            SafeDispose(array);
        
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void SafeDispose<T>(List<T>? list) where T : class, IDisposable
        {
            if (list is null) return;

            // Null items are skipped; after the loop the list is emptied.
            foreach (var item in list)
                item?.Dispose();

            list.Clear();
        }
        
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void SafeDispose<T>(this IDisposable? _, List<T>? list) where T : class, IDisposable =>
            SafeDispose(list);

        public static void SafeDispose<T>(this IDisposable? _, ref T? field, Action<T> additionCleanupBeforeDisposing) where T : class, IDisposable
        {
            // The cleanup runs only for a non-null field, and always before it is disposed.
            if (field is null) return;
            additionCleanupBeforeDisposing(field);
            SafeDispose(ref field);
        }
    }
}
