/*
 * Carries the interface from a successful token status update to subscribers; it is stored as
 * given, without a null check, and exposed read-only.
 */
using Android.Runtime;
using System;

namespace Com.Caldeza.MobileEnablement.TlcmFeature
{
	public class UpdateTokenStatusSuccessEventArgs : EventArgs
	{
		private ICaldezaTLCMInterface tlcmInterface;

		public UpdateTokenStatusSuccessEventArgs(ICaldezaTLCMInterface tlcmInterface)
		{
			this.tlcmInterface = tlcmInterface;
		}

		public ICaldezaTLCMInterface TlcmInterface => tlcmInterface;
	}
}
