using System;
using System.Collections.Generic;

using Android.Runtime;

namespace Com.Caldeza.Meplocale {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.meplocale']/interface[@name='MepLocaleProvider']"
	[Register ("com/caldeza/meplocale/MepLocaleProvider", "", "Com.Caldeza.Meplocale.IMepLocaleProviderInvoker")]
	public interface IMepLocaleProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath property reference: path="/api/package[@name='com.caldeza.meplocale']/interface[@name='MepLocaleProvider']/property[@name='locale']"
		// Java method descriptor: "()Ljava/util/Locale;"
		global::Java.Util.Locale? Locale {
			// MepLocaleProvider exposes only a getter for locale. This read-only view contrasts
			// with MepLocaleManager, which can also set it.
			[Register ("getLocale", "()Ljava/util/Locale;", "GetGetLocaleHandler:Com.Caldeza.Meplocale.IMepLocaleProviderInvoker, PushProvAndroidBindingLib")]
				get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.caldeza.meplocale']/interface[@name='MepLocaleProvider']/property[@name='supportedLocalesForSdk']"
		// Java method descriptor: "()Ljava/util/List<Lcom/caldeza/meplocale/model/SupportedLocale;>;"
		global::System.Collections.Generic.IList<global::Com.Caldeza.Meplocale.Model.SupportedLocale> SupportedLocalesForSdk {
			// The list is erased to java.util.List in the signature, and elements are typed as
			// SupportedLocale only on the managed side.
			[Register ("getSupportedLocalesForSdk", "()Ljava/util/List;", "GetGetSupportedLocalesForSdkHandler:Com.Caldeza.Meplocale.IMepLocaleProviderInvoker, PushProvAndroidBindingLib")]
				get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.meplocale']/interface[@name='MepLocaleProvider']/method[@name='getLocaleForSdk' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getLocaleForSdk", "(Ljava/lang/String;)Ljava/util/Locale;", "GetGetLocaleForSdk_Ljava_lang_String_Handler:Com.Caldeza.Meplocale.IMepLocaleProviderInvoker, PushProvAndroidBindingLib")]
		unsafe global::Java.Util.Locale? GetLocaleForSdk (string? sdkName);
	}
}

namespace Com.Caldeza.MobileEnablement.InAppCore {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.mobileEnablement.inAppCore']/interface[@name='CaldezaInAppCoreInterface']"
	[Register ("com/caldeza/mobileEnablement/inAppCore/CaldezaInAppCoreInterface", "", "Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppCoreInterfaceInvoker")]
	public interface ICaldezaInAppCoreInterface : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath property reference: path="/api/package[@name='com.caldeza.mobileEnablement.inAppCore']/interface[@name='CaldezaInAppCoreInterface']/property[@name='listener']"
		// Java method descriptor: "()Lcom/caldeza/mobileEnablement/inAppCore/CaldezaInAppCoreListener;"
		global::Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppCoreListener? Listener {
			// The listener is read-only here. Its callbacks, initializationSuccess and
			// initializationFailure, receive the core interface instance that raised them.
			[Register ("getListener", "()Lcom/caldeza/mobileEnablement/inAppCore/CaldezaInAppCoreListener;", "GetGetListenerHandler:Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppCoreInterfaceInvoker, PushProvAndroidBindingLib")]
				get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.inAppCore']/interface[@name='CaldezaInAppCoreInterface']/method[@name='initialize' and count(parameter)=1 and parameter[1][@type='kotlin.coroutines.Continuation']]"
		[Register ("initialize", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetInitialize_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppCoreInterfaceInvoker, PushProvAndroidBindingLib")]
		unsafe global::Java.Lang.Object? Initialize (global::Kotlin.Coroutines.IContinuation? p0);
	}
}

namespace Com.Caldeza.MobileEnablement.InAppCore {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.mobileEnablement.inAppCore']/interface[@name='CaldezaInAppCoreListener']"
	[Register ("com/caldeza/mobileEnablement/inAppCore/CaldezaInAppCoreListener", "", "Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppCoreListenerInvoker")]
	public interface ICaldezaInAppCoreListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.inAppCore']/interface[@name='CaldezaInAppCoreListener']/method[@name='initializationFailure' and count(parameter)=2 and parameter[1][@type='com.caldeza.mobileEnablement.inAppCore.CaldezaInAppCoreInterface'] and parameter[2][@type='com.caldeza.mobileEnablement.inAppCore.VICError']]"
		[Register ("initializationFailure", "(Lcom/caldeza/mobileEnablement/inAppCore/CaldezaInAppCoreInterface;Lcom/caldeza/mobileEnablement/inAppCore/VICError;)V", "GetInitializationFailure_Lcom_caldeza_mobileEnablement_inAppCore_CaldezaInAppCoreInterface_Lcom_caldeza_mobileEnablement_inAppCore_VICError_Handler:Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppCoreListenerInvoker, PushProvAndroidBindingLib")]
		unsafe void InitializationFailure (global::Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppCoreInterface? coreInterface, global::Com.Caldeza.MobileEnablement.InAppCore.VICError? error);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.inAppCore']/interface[@name='CaldezaInAppCoreListener']/method[@name='initializationSuccess' and count(parameter)=2 and parameter[1][@type='com.caldeza.mobileEnablement.inAppCore.CaldezaInAppCoreInterface'] and parameter[2][@type='com.caldeza.mobileEnablement.inAppCore.VICInitResponse']]"
		[Register ("initializationSuccess", "(Lcom/caldeza/mobileEnablement/inAppCore/CaldezaInAppCoreInterface;Lcom/caldeza/mobileEnablement/inAppCore/VICInitResponse;)V", "GetInitializationSuccess_Lcom_caldeza_mobileEnablement_inAppCore_CaldezaInAppCoreInterface_Lcom_caldeza_mobileEnablement_inAppCore_VICInitResponse_Handler:Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppCoreListenerInvoker, PushProvAndroidBindingLib")]
		unsafe void InitializationSuccess (global::Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppCoreInterface? coreInterface, global::Com.Caldeza.MobileEnablement.InAppCore.VICInitResponse? response);
	}
}

namespace Com.Caldeza.MobileEnablement.MepAnalytics {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.mobileEnablement.mepAnalytics']/interface[@name='AnalyticsEvent']"
	[Register ("com/caldeza/mobileEnablement/mepAnalytics/AnalyticsEvent", "", "Com.Caldeza.MobileEnablement.MepAnalytics.IAnalyticsEventInvoker")]
	public interface IAnalyticsEvent : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath property reference: path="/api/package[@name='com.caldeza.mobileEnablement.mepAnalytics']/interface[@name='AnalyticsEvent']/property[@name='category']"
		// Java method descriptor: "()Ljava/lang/String;"
		string? Category {
			// Each getter is bound to a Java getter through the name, signature and connector in
			// this attribute. All three must stay in step with the Java class.
			[Register ("getCategory", "()Ljava/lang/String;", "GetGetCategoryHandler:Com.Caldeza.MobileEnablement.MepAnalytics.IAnalyticsEventInvoker, PushProvAndroidBindingLib")]
				get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.mepAnalytics']/interface[@name='AnalyticsEvent']/method[@name='build' and count(parameter)=0]"
		[Register ("build", "()Ljava/util/Map;", "GetBuildHandler:Com.Caldeza.MobileEnablement.MepAnalytics.IAnalyticsEventInvoker, PushProvAndroidBindingLib")]
		unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? Build ();

		// Metadata.xml XPath property reference: path="/api/package[@name='com.caldeza.mobileEnablement.mepAnalytics']/interface[@name='AnalyticsEvent']/property[@name='label']"
		// Java method descriptor: "()Ljava/lang/String;"
		string? Label {
			// This returns a Java String converted to a managed string, and a Java null becomes a
			// C# null.
			[Register ("getLabel", "()Ljava/lang/String;", "GetGetLabelHandler:Com.Caldeza.MobileEnablement.MepAnalytics.IAnalyticsEventInvoker, PushProvAndroidBindingLib")]
				get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.caldeza.mobileEnablement.mepAnalytics']/interface[@name='AnalyticsEvent']/property[@name='name']"
		// Java method descriptor: "()Ljava/lang/String;"
		string? Name {
			// The connector names IAnalyticsEventInvoker. It is resolved by name at runtime, so it
			// must keep this spelling and assembly.
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Caldeza.MobileEnablement.MepAnalytics.IAnalyticsEventInvoker, PushProvAndroidBindingLib")]
				get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.caldeza.mobileEnablement.mepAnalytics']/interface[@name='AnalyticsEvent']/property[@name='parameters']"
		// Java method descriptor: "()Ljava/util/Map<Ljava/lang/String;Ljava/lang/Object;>;"
		global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? Parameters {
			// The erased signature returns java.util.Map. The String-to-Object typing is applied
			// only when it is wrapped as an IDictionary.
			[Register ("getParameters", "()Ljava/util/Map;", "GetGetParametersHandler:Com.Caldeza.MobileEnablement.MepAnalytics.IAnalyticsEventInvoker, PushProvAndroidBindingLib")]
				get;
		}
	}
}

namespace Com.Caldeza.MobileEnablement.MepAnalytics {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.mobileEnablement.mepAnalytics']/interface[@name='IMepAnalytics']"
	[Register ("com/caldeza/mobileEnablement/mepAnalytics/IMepAnalytics", "", "Com.Caldeza.MobileEnablement.MepAnalytics.IMepAnalyticsInvoker")]
	public interface IMepAnalytics : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.mepAnalytics']/interface[@name='IMepAnalytics']/method[@name='pushEvent' and count(parameter)=1 and parameter[1][@type='com.caldeza.mobileEnablement.mepAnalytics.AnalyticsEvent']]"
		[Register ("pushEvent", "(Lcom/caldeza/mobileEnablement/mepAnalytics/AnalyticsEvent;)V", "GetPushEvent_Lcom_caldeza_mobileEnablement_mepAnalytics_AnalyticsEvent_Handler:Com.Caldeza.MobileEnablement.MepAnalytics.IMepAnalyticsInvoker, PushProvAndroidBindingLib")]
		unsafe void PushEvent (global::Com.Caldeza.MobileEnablement.MepAnalytics.IAnalyticsEvent? e);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.mepAnalytics']/interface[@name='IMepAnalytics']/method[@name='setUserProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("setUserProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetSetUserProperty_Ljava_lang_String_Ljava_lang_Object_Handler:Com.Caldeza.MobileEnablement.MepAnalytics.IMepAnalyticsInvoker, PushProvAndroidBindingLib")]
		unsafe void SetUserProperty (string? key, global::Java.Lang.Object? value);
	}
}

namespace Com.Caldeza.MobileEnablement.PushProvisioning {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.mobileEnablement.pushProvisioning']/interface[@name='VPTokenDetailsListener']"
	[Register ("com/caldeza/mobileEnablement/pushProvisioning/VPTokenDetailsListener", "", "Com.Caldeza.MobileEnablement.PushProvisioning.IVPTokenDetailsListenerInvoker")]
	public interface IVPTokenDetailsListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.pushProvisioning']/interface[@name='VPTokenDetailsListener']/method[@name='getTokenDetailsFailure' and count(parameter)=2 and parameter[1][@type='com.caldeza.mobileEnablement.pushProvisioning.CaldezaPushProvisioningInterface'] and parameter[2][@type='com.caldeza.mobileEnablement.pushProvisioning.VPError']]"
		[Register ("getTokenDetailsFailure", "(Lcom/caldeza/mobileEnablement/pushProvisioning/CaldezaPushProvisioningInterface;Lcom/caldeza/mobileEnablement/pushProvisioning/VPError;)V", "GetGetTokenDetailsFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_Handler:Com.Caldeza.MobileEnablement.PushProvisioning.IVPTokenDetailsListenerInvoker, PushProvAndroidBindingLib")]
		unsafe void GetTokenDetailsFailure (global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface? pushProvisioningInterface, global::Com.Caldeza.MobileEnablement.PushProvisioning.VPError? error);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.pushProvisioning']/interface[@name='VPTokenDetailsListener']/method[@name='getTokenDetailsSuccess' and count(parameter)=2 and parameter[1][@type='com.caldeza.mobileEnablement.pushProvisioning.CaldezaPushProvisioningInterface'] and parameter[2][@type='com.caldeza.mobileEnablement.pushProvisioning.VPTokenDetailsResponse']]"
		[Register ("getTokenDetailsSuccess", "(Lcom/caldeza/mobileEnablement/pushProvisioning/CaldezaPushProvisioningInterface;Lcom/caldeza/mobileEnablement/pushProvisioning/VPTokenDetailsResponse;)V", "GetGetTokenDetailsSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPTokenDetailsResponse_Handler:Com.Caldeza.MobileEnablement.PushProvisioning.IVPTokenDetailsListenerInvoker, PushProvAndroidBindingLib")]
		unsafe void GetTokenDetailsSuccess (global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface? pushProvisioningInterface, global::Com.Caldeza.MobileEnablement.PushProvisioning.VPTokenDetailsResponse? response);
	}
}

namespace Com.Caldeza.MobileEnablement.PushProvisioning {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.mobileEnablement.pushProvisioning']/interface[@name='VPUpdateTokenStatusListener']"
	[Register ("com/caldeza/mobileEnablement/pushProvisioning/VPUpdateTokenStatusListener", "", "Com.Caldeza.MobileEnablement.PushProvisioning.IVPUpdateTokenStatusListenerInvoker")]
	public interface IVPUpdateTokenStatusListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.pushProvisioning']/interface[@name='VPUpdateTokenStatusListener']/method[@name='updateTokenStatusFailure' and count(parameter)=2 and parameter[1][@type='com.caldeza.mobileEnablement.pushProvisioning.CaldezaPushProvisioningInterface'] and parameter[2][@type='com.caldeza.mobileEnablement.pushProvisioning.VPError']]"
		[Register ("updateTokenStatusFailure", "(Lcom/caldeza/mobileEnablement/pushProvisioning/CaldezaPushProvisioningInterface;Lcom/caldeza/mobileEnablement/pushProvisioning/VPError;)V", "GetUpdateTokenStatusFailure_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Lcom_caldeza_mobileEnablement_pushProvisioning_VPError_Handler:Com.Caldeza.MobileEnablement.PushProvisioning.IVPUpdateTokenStatusListenerInvoker, PushProvAndroidBindingLib")]
		unsafe void UpdateTokenStatusFailure (global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface? pushProvisioningInterface, global::Com.Caldeza.MobileEnablement.PushProvisioning.VPError? error);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.pushProvisioning']/interface[@name='VPUpdateTokenStatusListener']/method[@name='updateTokenStatusSuccess' and count(parameter)=1 and parameter[1][@type='com.caldeza.mobileEnablement.pushProvisioning.CaldezaPushProvisioningInterface']]"
		[Register ("updateTokenStatusSuccess", "(Lcom/caldeza/mobileEnablement/pushProvisioning/CaldezaPushProvisioningInterface;)V", "GetUpdateTokenStatusSuccess_Lcom_caldeza_mobileEnablement_pushProvisioning_CaldezaPushProvisioningInterface_Handler:Com.Caldeza.MobileEnablement.PushProvisioning.IVPUpdateTokenStatusListenerInvoker, PushProvAndroidBindingLib")]
		unsafe void UpdateTokenStatusSuccess (global::Com.Caldeza.MobileEnablement.PushProvisioning.ICaldezaPushProvisioningInterface? pushProvisioningInterface);
	}
}

#pragma warning restore 1591

internal delegate void _JniMarshal_PPLF_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, float p1);
/// <summary>
/// This is one reference and one int parameter, returning void.
/// </summary>
internal delegate void _JniMarshal_PPLI_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, int p1);
/// <summary>
/// This is one reference and one long parameter. J is the JNI letter for long, so it maps to a
/// 64-bit C# long.
/// </summary>
internal delegate void _JniMarshal_PPLJ_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, long p1);
/// <summary>
/// This has five reference parameters returning a reference. It matches delete/patch/post/put and
/// get-with-queries (Endpoint, Headers, Content or Map, Type, Continuation → Object).
/// </summary>
internal delegate global::System.IntPtr _JniMarshal_PPLLLLL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2, global::System.IntPtr p3, global::System.IntPtr p4);
/// <summary>
/// This has four reference parameters returning a reference. It matches get(Endpoint, Headers,
/// Type, Continuation) and validatePayload(request, locale, Continuation) plus its receiver slot.
/// </summary>
internal delegate global::System.IntPtr _JniMarshal_PPLLLL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2, global::System.IntPtr p3);
/// <summary>
/// This has four reference parameters returning void.
/// </summary>
internal delegate void _JniMarshal_PPLLLL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2, global::System.IntPtr p3);
/// <summary>
/// This has three reference parameters returning a reference.
/// </summary>
internal delegate global::System.IntPtr _JniMarshal_PPLLL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2);
/// <summary>
/// This has two reference parameters returning a reference. It matches getContentType(Endpoint,
/// Continuation) and getLocaleForSdk-style calls with a receiver.
/// </summary>
internal delegate global::System.IntPtr _JniMarshal_PPLL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1);
/// <summary>
/// This has two reference parameters returning void. It matches callbacks such as
/// initializationSuccess, getTokenDetailsFailure and setLocaleForSdk.
/// </summary>
internal delegate void _JniMarshal_PPLL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1);
/// <summary>
/// The parameters are a reference, then a boolean, int, reference and reference, returning void.
/// The order must match the JNI signature exactly, since arguments are passed positionally.
/// </summary>
internal delegate void _JniMarshal_PPLZILL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, bool p1, int p2, global::System.IntPtr p3, global::System.IntPtr p4);
/// <summary>
/// This is one reference and one boolean parameter, returning void.
/// </summary>
internal delegate void _JniMarshal_PPLZ_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, bool p1);
/// <summary>
/// This has one reference parameter returning a reference. It matches getLocaleForSdk(String).
/// </summary>
internal delegate global::System.IntPtr _JniMarshal_PPL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0);
/// <summary>
/// This has one reference parameter returning void. It matches setters and single-argument
/// callbacks such as pushEvent and updateTokenStatusSuccess.
/// </summary>
internal delegate void _JniMarshal_PPL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0);
/// <summary>
/// This has one boolean parameter returning a reference. It matches getEnvironmentConfiguration(Z).
/// </summary>
internal delegate global::System.IntPtr _JniMarshal_PPZ_L (global::System.IntPtr jnienv, global::System.IntPtr klass, bool p0);
/// <summary>
/// This has no parameters beyond JNIEnv and the receiver, and returns a reference. It is used by
/// the property getters.
/// </summary>
internal delegate global::System.IntPtr _JniMarshal_PP_L (global::System.IntPtr jnienv, global::System.IntPtr klass);
/// <summary>
/// This has no parameters and returns void. It matches clearAppConfig and clearSessionData.
/// </summary>
internal delegate void _JniMarshal_PP_V (global::System.IntPtr jnienv, global::System.IntPtr klass);
