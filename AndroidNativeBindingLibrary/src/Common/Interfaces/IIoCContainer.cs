/*
 * Binds the Java IoCContainer interface, which extends IIoCResolver and adds one method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Common.Interfaces {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.sce.common.interfaces']/interface[@name='IoCContainer']"
	[Register ("com/caldeza/sce/common/interfaces/IoCContainer", "", "Com.Caldeza.Sce.Common.Interfaces.IIoCContainerInvoker")]
	public partial interface IIoCContainer : IJavaObject, IJavaPeerable, global::Com.Caldeza.Sce.Common.Interfaces.IIoCResolver {

		/// <summary>
		/// Takes no arguments and returns nothing (JNI signature ()V), so any effect of load is up
		/// to the implementation.
		/// </summary>
		[Register ("load", "()V", "GetLoadHandler:Com.Caldeza.Sce.Common.Interfaces.IIoCContainerInvoker, AndroidNativeBindingLibrary")]
		void Load ();
	}
}
