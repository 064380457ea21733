/*
 * Helpers for Android-bound objects: one pair reports whether an object is null or has already
 * lost its native handle, and the other disposes a field and sets it to null so that later calls
 * do nothing.
 */
using System;
using System.Runtime.CompilerServices;

namespace Prirotra.MobileDesignSystem.Android.DisposableExtensions;

using System.Runtime.CompilerServices;
using global::Android.Runtime;
using Java.Lang;

public static class DisposableExtensions
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool IsDisposed(this Object self)
	{
		return self == null || self.Handle == IntPtr.Zero;
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool IsDisposed(this IJavaObject self)
	{
		return self == null || self.Handle == IntPtr.Zero;
	}

	/// <summary>
	/// The field is passed by ref so that the caller's own field becomes null; a field that is
	/// already null is skipped.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static void SafeDispose<T>(ref T field) where T : class, System.IDisposable
	{
		field?.Dispose();
		field = default;
	}

	/// <summary>
	/// The receiver is ignored and only lets a class write this.SafeDispose(ref field).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static void SafeDispose<T>(this System.IDisposable _, ref T field) where T : class, System.IDisposable
	{
		SafeDispose(ref field);
	}

	public static void SafeDispose<T>(this System.IDisposable _, ref T field, Action<T> additionCleanupBeforeDisposing)
	where T : class, System.IDisposable
	{
		// A null field skips both the callback and the disposal.
		if (field == null)
		{
			return;
		}

		additionCleanupBeforeDisposing(field);
		SafeDispose(ref field);
	}
}
