/*
 * Turns the Java initialisation listener's callbacks into .NET events. The implementor is a
 * managed peer of a registered Java class. When Java calls its success or failure method, it wraps
 * the interface and the response or error in event args and raises the matching handler with the
 * stored sender. __IsEmpty reports whether neither handler is attached.
 */
using System;
using Android.Runtime;
using Com.Caldeza.MobileEnablement.TlcmFeature.Model;

namespace Com.Caldeza.MobileEnablement.TlcmFeature
{
    public class InitialisationFailureEventArgs : EventArgs
    {
        private ICaldezaTLCMInterface tlcmInterface;
        private VTLError error;

        public InitialisationFailureEventArgs(ICaldezaTLCMInterface tlcmInterface, VTLError error)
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
    public class InitialisationSuccessEventArgs : EventArgs
    {
        private ICaldezaTLCMInterface tlcmInterface;
        private VTLInitResponse response;

        public InitialisationSuccessEventArgs(ICaldezaTLCMInterface tlcmInterface, VTLInitResponse response)
        {
            this.tlcmInterface = tlcmInterface;
            this.response = response;
        }

        public ICaldezaTLCMInterface TlcmInterface => tlcmInterface;

        public VTLInitResponse Response => response;
    }
}

namespace Com.Caldeza.MobileEnablement.TlcmFeature
{
    /// <summary>
    /// The registered Java name ties this class to its generated Java peer, which is how Java
    /// callbacks reach these methods.
    /// </summary>
    [global::Android.Runtime.Register("mono/com/caldeza/mobileEnablement/tlcmFeature/VTLInitialisationListenerImplementor")]
    internal sealed class IVTLInitialisationListenerImplementor :
        Java.Lang.Object, IVTLInitialisationListener
    {
        private object sender;

        /// <summary>
        /// The base call passes IntPtr.Zero with DoNotTransfer so that no peer exists yet and the
        /// body can create one.
        /// </summary>
        public unsafe IVTLInitialisationListenerImplementor(object sender)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java object already backs this instance, so the constructor
            // returns instead of making a second one.
            if (Handle != IntPtr.Zero)
                return;
            // This starts the Java class's no-argument constructor, signature "()V". SetHandle
            // takes ownership of the returned local reference before FinishCreateInstance
            // completes construction on this instance.
            var h = JniPeerMembers.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(h.Handle, JniHandleOwnership.TransferLocalRef);
            JniPeerMembers.InstanceMethods.FinishCreateInstance("()V", this, null);
            this.sender = sender;
        }

        public void InitialisationFailure(ICaldezaTLCMInterface? tlcmInterface, VTLError? error)
        {
            // If no handler is attached, the callback does nothing. Null arguments are passed
            // through into the event args unchanged.
            InitialisationFailureHandler?.Invoke(sender,
                new InitialisationFailureEventArgs(tlcmInterface, error));
        }

        public void InitialisationSuccess(ICaldezaTLCMInterface? tlcmInterface, VTLInitResponse? response)
        {
            InitialisationSuccessHandler?.Invoke(sender,
                new InitialisationSuccessEventArgs(tlcmInterface, response));
        }

        public EventHandler<InitialisationFailureEventArgs> InitialisationFailureHandler;
        public EventHandler<InitialisationSuccessEventArgs> InitialisationSuccessHandler;

        /// <summary>
        /// This is true only when both handlers are null. One attached handler, success or failure,
        /// makes it false.
        /// </summary>
        internal static bool __IsEmpty(IVTLInitialisationListenerImplementor value)
        {
            return value.InitialisationFailureHandler == null && value.InitialisationSuccessHandler == null;
        }
    }
}
