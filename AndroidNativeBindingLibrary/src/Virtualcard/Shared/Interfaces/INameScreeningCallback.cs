/*
 * Managed view of the Java NameScreeningCallback interface: two notifications that take no
 * arguments and return void, which Java code or a managed implementation can deliver.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Virtualcard.Shared.Interfaces {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.sce.virtualcard.shared.interfaces']/interface[@name='NameScreeningCallback']"
	[Register ("com/caldeza/sce/virtualcard/shared/interfaces/NameScreeningCallback", "", "Com.Caldeza.Sce.Virtualcard.Shared.Interfaces.INameScreeningCallbackInvoker")]
	public partial interface INameScreeningCallback : IJavaObject, IJavaPeerable {

		/// <summary>
		/// The Register arguments are the Java method name, its JNI signature ()V, and the invoker
		/// method that supplies the native handler for this call.
		/// </summary>
		[Register ("onDismissCompleted", "()V", "GetOnDismissCompletedHandler:Com.Caldeza.Sce.Virtualcard.Shared.Interfaces.INameScreeningCallbackInvoker, AndroidNativeBindingLibrary")]
		void OnDismissCompleted ();

		[Register ("onSaveNameScreeningSuccess", "()V", "GetOnSaveNameScreeningSuccessHandler:Com.Caldeza.Sce.Virtualcard.Shared.Interfaces.INameScreeningCallbackInvoker, AndroidNativeBindingLibrary")]
		void OnSaveNameScreeningSuccess ();
	}
}
