/*
 * Binds a Java logging interface with two void calls: one records an event with a property name
 * and value, and one records a page name.
 */
using Java.Interop;

namespace Com.Caldeza.Sce.Common.Interfaces {

	[global::Android.Runtime.Register ("com/caldeza/sce/common/interfaces/LogService", "", "Com.Caldeza.Sce.Common.Interfaces.ILogServiceInvoker")]
	public interface ILogService : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// The JNI signature takes three Java strings in the same order as the C# parameters, so
		/// reordering them here would send values to the wrong Java arguments.
		/// </summary>
		[global::Android.Runtime.Register ("TrackEventAndProperty", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetTrackEventAndProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Caldeza.Sce.Common.Interfaces.ILogServiceInvoker, AndroidNativeBindingLibrary")]
		 void TrackEventAndProperty (string trackingEvent, string trackingProperty, string propertyValue);

		[global::Android.Runtime.Register ("TrackPage", "(Ljava/lang/String;)V", "GetTrackPage_Ljava_lang_String_Handler:Com.Caldeza.Sce.Common.Interfaces.ILogServiceInvoker, AndroidNativeBindingLibrary")]
		 void TrackPage (string pageName);

	}
}
