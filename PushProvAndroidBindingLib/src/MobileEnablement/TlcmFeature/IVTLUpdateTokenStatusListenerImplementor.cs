/*
 * Bridges Java token status callbacks to C# delegates. The constructor creates the matching Java
 * object, so Java code can call back into it. Each callback wraps its arguments in an EventArgs
 * and invokes the corresponding handler field, passing the sender given at construction. The
 * handlers are plain public delegate fields, and __IsEmpty reports when neither one is attached.
 */
using Android.Runtime;
using Com.Caldeza.MobileEnablement.TlcmFeature.Model;
using System;

namespace Com.Caldeza.MobileEnablement.TlcmFeature
{
	[Android.Runtime.Register("mono/com/caldeza/mobileEnablement/tlcmFeature/VTLUpdateTokenStatusListenerImplementor")]
	internal sealed class IVTLUpdateTokenStatusListenerImplementor : Java.Lang.Object, IVTLUpdateTokenStatusListener, IJavaObject, IDisposable, Java.Interop.IJavaPeerable
	{
		object sender;

		public unsafe IVTLUpdateTokenStatusListenerImplementor (object sender)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java object exists for this wrapper, so no second one
			// is created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			Java.Interop.JniObjectReference peerReference = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			
			this.sender = sender;
		}
		
		public void UpdateTokenStatusFailure (ICaldezaTLCMInterface tlcmInterface, VTLError error)
		{
			// Copied to a local so that a handler cleared between the check and the call cannot
			// cause a null invocation.
			var __h = UpdateTokenStatusFailureHandler;
			if (__h != null)
				__h (sender, new UpdateTokenStatusFailureEventArgs (tlcmInterface, error));
		}
		
		public void UpdateTokenStatusSuccess (ICaldezaTLCMInterface tlcmInterface)
		{
			var __h = UpdateTokenStatusSuccessHandler;
			if (__h != null)
				__h (sender, new UpdateTokenStatusSuccessEventArgs (tlcmInterface));
		}
		
		public EventHandler<UpdateTokenStatusFailureEventArgs> UpdateTokenStatusFailureHandler;

		public EventHandler<UpdateTokenStatusSuccessEventArgs> UpdateTokenStatusSuccessHandler;

		internal static bool __IsEmpty (IVTLUpdateTokenStatusListenerImplementor value)
		{
			return value.UpdateTokenStatusFailureHandler == null && value.UpdateTokenStatusSuccessHandler == null;
		}
	}
}
