/*
 * Carries the interface and the error from a failed token status update to
 * UpdateTokenStatusFailureHandler subscribers; both are stored as given, without null checks, and
 * exposed read-only.
 */
using Com.Caldeza.MobileEnablement.TlcmFeature.Model;
using System;

namespace Com.Caldeza.MobileEnablement.TlcmFeature
{
	public class UpdateTokenStatusFailureEventArgs : EventArgs
	{
		private ICaldezaTLCMInterface tlcmInterface;
		private VTLError error;

		public UpdateTokenStatusFailureEventArgs(ICaldezaTLCMInterface tlcmInterface, VTLError error)
		{
			this.tlcmInterface = tlcmInterface;
			this.error = error;
		}

		public ICaldezaTLCMInterface TlcmInterface => tlcmInterface;

		public VTLError Error => error;
	}
}
