// Stand-in for Mono.Android's Java.Lang.Object: a managed peer whose Handle comes from an in-process table
// (PeerTable) instead of a JVM. Live objects have a non-zero Handle; Dispose clears it.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    public partial class Object : IJavaObject, IJavaPeerable, IDisposable
    {
        private IntPtr _handle;

        /// <summary>
        /// The handle comes from PeerTable and no Java object is created. Mono.Android's
        /// constructor creates the Java instance through JNI.
        /// </summary>
        public Object()
        {
            SetHandle(PeerTable.NewHandle(this), JniHandleOwnership.TransferLocalRef);
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        public IntPtr Handle => _handle;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            _handle = value;
            if (value != IntPtr.Zero)
                PeerTable.Register(value, this);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose only drops the table entry and zeroes Handle. Mono.Android's Dispose also
        /// releases the JNI reference.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (_handle != IntPtr.Zero)
            {
                PeerTable.Unregister(_handle, this);
                _handle = IntPtr.Zero;
            }
        }

        public static implicit operator Object(int value) => Integer.ValueOf(value);

        public static explicit operator int(Object value) => ((Number)value).IntValue();

        public static explicit operator float(Object value) => ((Number)value).FloatValue();
    }

    /// <summary>
    /// The stand-in's table of peers: a handle maps back to the managed object that holds it.
    /// </summary>
    public static class PeerTable
    {
        private static readonly object Gate = new();
        private static readonly Dictionary<IntPtr, WeakReference<object>> Peers = new();
        private static long _next = 0x1000;

        public static IntPtr NewHandle(object? peer = null)
        {
            IntPtr handle;
            lock (Gate)
            {
                _next += 8;
                handle = new IntPtr(_next);
            }
            if (peer != null)
                Register(handle, peer);
            return handle;
        }

        public static void Register(IntPtr handle, object peer)
        {
            lock (Gate)
                Peers[handle] = new WeakReference<object>(peer);
        }

        public static void Unregister(IntPtr handle, object peer)
        {
            lock (Gate)
            {
                if (Peers.TryGetValue(handle, out var r) && r.TryGetTarget(out var p) && ReferenceEquals(p, peer))
                    Peers.Remove(handle);
            }
        }

        public static object? Lookup(IntPtr handle)
        {
            lock (Gate)
                return Peers.TryGetValue(handle, out var r) && r.TryGetTarget(out var p) ? p : null;
        }
    }
}
