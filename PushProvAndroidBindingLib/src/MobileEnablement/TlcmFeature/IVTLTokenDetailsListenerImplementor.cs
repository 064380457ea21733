/*
 * Bridges the Java token-details listener to .NET events in the same way. A Java-registered peer
 * object receives the list success or failure callback and packages the interface and the response
 * or error into event args. It then raises the corresponding handler with the sender captured at
 * construction. __IsEmpty reports whether neither handler is set.
 */
using System;
using Android.Runtime;
using Com.Caldeza.MobileEnablement.TlcmFeature.Model;

namespace Com.Caldeza.MobileEnablement.TlcmFeature
{
    public class ListTokenDetailsFailureEventArgs : EventArgs
    {
        private ICaldezaTLCMInterface tlcmInterface;
        private VTLError error;

        public ListTokenDetailsFailureEventArgs(ICaldezaTLCMInterface tlcmInterface, VTLError error)
        {
            this.tlcmInterface = tlcmInterface;
            this.error = error;
        }

        public ICaldezaTLCMInterface TlcmInterface => tlcmInterface;

        public VTLError Error => error;
    }
}

namespace Com.Caldeza.MobileEnablement.TlcmFeature
{
    public class ListTokenDetailsSuccessEventArgs : EventArgs
    {
        private ICaldezaTLCMInterface tlcmInterface;
        private VTLTokenDetailsResponse response;

        public ListTokenDetailsSuccessEventArgs(ICaldezaTLCMInterface tlcmInterface, VTLTokenDetailsResponse response)
        {
            this.tlcmInterface = tlcmInterface;
            this.response = response;
        }

        public ICaldezaTLCMInterface TlcmInterface => tlcmInterface;

        public VTLTokenDetailsResponse Response => response;
    }
}

namespace Com.Caldeza.MobileEnablement.TlcmFeature
{
    /// <summary>
    /// This attribute maps the class to a Java type name, so the Java side can create and call this
    /// peer.
    /// </summary>
    [global::Android.Runtime.Register("mono/com/caldeza/mobileEnablement/tlcmFeature/VTLTokenDetailsListenerImplementor")]
    internal sealed class IVTLTokenDetailsListenerImplementor :
        Java.Lang.Object, IVTLTokenDetailsListener
    {
        private object sender;

        /// <summary>
        /// The base constructor starts without a handle, so the peer is created below unless one
        /// already exists.
        /// </summary>
        public unsafe IVTLTokenDetailsListenerImplementor(object sender)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A Handle already set means a Java instance exists for this object, and creating
            // another would replace it.
            if (Handle != IntPtr.Zero)
                return;
            // This runs the Java no-argument constructor "()V". The local reference it returns is
            // handed to SetHandle, and FinishCreateInstance then binds the construction to this
            // managed instance.
            var h = JniPeerMembers.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(h.Handle, JniHandleOwnership.TransferLocalRef);
            JniPeerMembers.InstanceMethods.FinishCreateInstance("()V", this, null);
            this.sender = sender;
        }

        public void ListTokenDetailsFailure(ICaldezaTLCMInterface? tlcmInterface, VTLError? error)
        {
            // The null-conditional invoke skips raising the event when nothing is subscribed, so
            // unhandled callbacks are silently dropped.
            ListTokenDetailsFailureHandler?.Invoke(sender,
                new ListTokenDetailsFailureEventArgs(tlcmInterface, error));
        }

        public void ListTokenDetailsSuccess(ICaldezaTLCMInterface? tlcmInterface, VTLTokenDetailsResponse? response)
        {
            ListTokenDetailsSuccessHandler?.Invoke(sender,
                new ListTokenDetailsSuccessEventArgs(tlcmInterface, response));
        }

        public EventHandler<ListTokenDetailsFailureEventArgs> ListTokenDetailsFailureHandler;
        public EventHandler<ListTokenDetailsSuccessEventArgs> ListTokenDetailsSuccessHandler;

        /// <summary>
        /// This returns true only if both the failure and success handlers are null. Setting either
        /// one makes the listener non-empty.
        /// </summary>
        internal static bool __IsEmpty(IVTLTokenDetailsListenerImplementor value)
        {
            return value.ListTokenDetailsFailureHandler == null && value.ListTokenDetailsSuccessHandler == null;
        }
    }
}
