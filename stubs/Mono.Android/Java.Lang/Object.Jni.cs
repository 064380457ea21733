// Stand-in for Mono.Android's Java.Lang.Object, its JNI half: the peer members the generated bindings override,
// and GetObject, which maps a handle back to its managed peer (or creates the right peer or Invoker for a handle
// that has none, see Java.Interop/JavaPeers.cs).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public partial class Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => _members.ManagedPeerType;

        public static T? GetObject<T>(IntPtr handle, JniHandleOwnership transfer)
            where T : class, IJavaObject
            => (T?)JavaPeers.GetObject(handle, transfer, typeof(T));

        public static T? GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer)
            where T : class, IJavaObject
            => GetObject<T>(handle, transfer);
    }
}
