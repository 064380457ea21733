using System;
using Android.Runtime;

namespace Com.Caldeza.MobileFoundation.DataProvider {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.mobileFoundation.dataProvider']/interface[@name='DataProvider']"
	[Register ("com/caldeza/mobileFoundation/dataProvider/DataProvider", "", "Com.Caldeza.MobileFoundation.DataProvider.IDataProviderInvoker")]
	public interface IDataProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileFoundation.dataProvider']/interface[@name='DataProvider']/method[@name='delete' and count(parameter)=5 and parameter[1][@type='com.caldeza.mobileFoundation.dataProvider.Endpoint'] and parameter[2][@type='com.caldeza.mobileFoundation.dataProvider.Headers'] and parameter[3][@type='com.caldeza.mobileFoundation.dataProvider.Content'] and parameter[4][@type='java.lang.reflect.Type'] and parameter[5][@type='kotlin.coroutines.Continuation']]"
		[Register ("delete", "(Lcom/caldeza/mobileFoundation/dataProvider/Endpoint;Lcom/caldeza/mobileFoundation/dataProvider/Headers;Lcom/caldeza/mobileFoundation/dataProvider/Content;Ljava/lang/reflect/Type;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetDelete_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.MobileFoundation.DataProvider.IDataProviderInvoker, PushProvAndroidBindingLib")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		unsafe global::Java.Lang.Object? Delete (global::Com.Caldeza.MobileFoundation.DataProvider.Endpoint? endpoint, global::Com.Caldeza.MobileFoundation.DataProvider.Headers? headers, global::Com.Caldeza.MobileFoundation.DataProvider.Content? content, global::Java.Lang.Reflect.IType? type, global::Kotlin.Coroutines.IContinuation? p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileFoundation.dataProvider']/interface[@name='DataProvider']/method[@name='get' and count(parameter)=4 and parameter[1][@type='com.caldeza.mobileFoundation.dataProvider.Endpoint'] and parameter[2][@type='com.caldeza.mobileFoundation.dataProvider.Headers'] and parameter[3][@type='java.lang.reflect.Type'] and parameter[4][@type='kotlin.coroutines.Continuation']]"
		[Register ("get", "(Lcom/caldeza/mobileFoundation/dataProvider/Endpoint;Lcom/caldeza/mobileFoundation/dataProvider/Headers;Ljava/lang/reflect/Type;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGet_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.MobileFoundation.DataProvider.IDataProviderInvoker, PushProvAndroidBindingLib")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		unsafe global::Java.Lang.Object? Get (global::Com.Caldeza.MobileFoundation.DataProvider.Endpoint? endpoint, global::Com.Caldeza.MobileFoundation.DataProvider.Headers? headers, global::Java.Lang.Reflect.IType? type, global::Kotlin.Coroutines.IContinuation? p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileFoundation.dataProvider']/interface[@name='DataProvider']/method[@name='get' and count(parameter)=5 and parameter[1][@type='com.caldeza.mobileFoundation.dataProvider.Endpoint'] and parameter[2][@type='com.caldeza.mobileFoundation.dataProvider.Headers'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[4][@type='java.lang.reflect.Type'] and parameter[5][@type='kotlin.coroutines.Continuation']]"
		[Register ("get", "(Lcom/caldeza/mobileFoundation/dataProvider/Endpoint;Lcom/caldeza/mobileFoundation/dataProvider/Headers;Ljava/util/Map;Ljava/lang/reflect/Type;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGet_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Ljava_util_Map_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.MobileFoundation.DataProvider.IDataProviderInvoker, PushProvAndroidBindingLib")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		unsafe global::Java.Lang.Object? Get (global::Com.Caldeza.MobileFoundation.DataProvider.Endpoint? endpoint, global::Com.Caldeza.MobileFoundation.DataProvider.Headers? headers, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? queries, global::Java.Lang.Reflect.IType? type, global::Kotlin.Coroutines.IContinuation? p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileFoundation.dataProvider']/interface[@name='DataProvider']/method[@name='getContentType' and count(parameter)=2 and parameter[1][@type='com.caldeza.mobileFoundation.dataProvider.Endpoint'] and parameter[2][@type='kotlin.coroutines.Continuation']]"
		[Register ("getContentType", "(Lcom/caldeza/mobileFoundation/dataProvider/Endpoint;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetContentType_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.MobileFoundation.DataProvider.IDataProviderInvoker, PushProvAndroidBindingLib")]
		unsafe global::Java.Lang.Object? GetContentType (global::Com.Caldeza.MobileFoundation.DataProvider.Endpoint? endpoint, global::Kotlin.Coroutines.IContinuation? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileFoundation.dataProvider']/interface[@name='DataProvider']/method[@name='patch' and count(parameter)=5 and parameter[1][@type='com.caldeza.mobileFoundation.dataProvider.Endpoint'] and parameter[2][@type='com.caldeza.mobileFoundation.dataProvider.Headers'] and parameter[3][@type='com.caldeza.mobileFoundation.dataProvider.Content'] and parameter[4][@type='java.lang.reflect.Type'] and parameter[5][@type='kotlin.coroutines.Continuation']]"
		[Register ("patch", "(Lcom/caldeza/mobileFoundation/dataProvider/Endpoint;Lcom/caldeza/mobileFoundation/dataProvider/Headers;Lcom/caldeza/mobileFoundation/dataProvider/Content;Ljava/lang/reflect/Type;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetPatch_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.MobileFoundation.DataProvider.IDataProviderInvoker, PushProvAndroidBindingLib")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		unsafe global::Java.Lang.Object? Patch (global::Com.Caldeza.MobileFoundation.DataProvider.Endpoint? endpoint, global::Com.Caldeza.MobileFoundation.DataProvider.Headers? headers, global::Com.Caldeza.MobileFoundation.DataProvider.Content? content, global::Java.Lang.Reflect.IType? type, global::Kotlin.Coroutines.IContinuation? p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileFoundation.dataProvider']/interface[@name='DataProvider']/method[@name='post' and count(parameter)=5 and parameter[1][@type='com.caldeza.mobileFoundation.dataProvider.Endpoint'] and parameter[2][@type='com.caldeza.mobileFoundation.dataProvider.Headers'] and parameter[3][@type='com.caldeza.mobileFoundation.dataProvider.Content'] and parameter[4][@type='java.lang.reflect.Type'] and parameter[5][@type='kotlin.coroutines.Continuation']]"
		[Register ("post", "(Lcom/caldeza/mobileFoundation/dataProvider/Endpoint;Lcom/caldeza/mobileFoundation/dataProvider/Headers;Lcom/caldeza/mobileFoundation/dataProvider/Content;Ljava/lang/reflect/Type;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetPost_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.MobileFoundation.DataProvider.IDataProviderInvoker, PushProvAndroidBindingLib")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		unsafe global::Java.Lang.Object? Post (global::Com.Caldeza.MobileFoundation.DataProvider.Endpoint? endpoint, global::Com.Caldeza.MobileFoundation.DataProvider.Headers? headers, global::Com.Caldeza.MobileFoundation.DataProvider.Content? content, global::Java.Lang.Reflect.IType? type, global::Kotlin.Coroutines.IContinuation? p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileFoundation.dataProvider']/interface[@name='DataProvider']/method[@name='put' and count(parameter)=5 and parameter[1][@type='com.caldeza.mobileFoundation.dataProvider.Endpoint'] and parameter[2][@type='com.caldeza.mobileFoundation.dataProvider.Headers'] and parameter[3][@type='com.caldeza.mobileFoundation.dataProvider.Content'] and parameter[4][@type='java.lang.reflect.Type'] and parameter[5][@type='kotlin.coroutines.Continuation']]"
		[Register ("put", "(Lcom/caldeza/mobileFoundation/dataProvider/Endpoint;Lcom/caldeza/mobileFoundation/dataProvider/Headers;Lcom/caldeza/mobileFoundation/dataProvider/Content;Ljava/lang/reflect/Type;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetPut_Lcom_caldeza_mobileFoundation_dataProvider_Endpoint_Lcom_caldeza_mobileFoundation_dataProvider_Headers_Lcom_caldeza_mobileFoundation_dataProvider_Content_Ljava_lang_reflect_Type_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.MobileFoundation.DataProvider.IDataProviderInvoker, PushProvAndroidBindingLib")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		unsafe global::Java.Lang.Object? Put (global::Com.Caldeza.MobileFoundation.DataProvider.Endpoint? endpoint, global::Com.Caldeza.MobileFoundation.DataProvider.Headers? headers, global::Com.Caldeza.MobileFoundation.DataProvider.Content? content, global::Java.Lang.Reflect.IType? type, global::Kotlin.Coroutines.IContinuation? p4);

		/// <summary>
		/// Kotlin compiles default method bodies of an interface into a nested class named
		/// DefaultImpls. DoNotGenerateAcw=true stops the build from emitting a second Java class
		/// for it, because the Java type already ships in the SDK. The "$" in the registered name
		/// is the JNI spelling of a nested class, so it must match the Java binary name exactly.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/caldeza/mobileFoundation/dataProvider/DataProvider$DefaultImpls", DoNotGenerateAcw=true)]
		public sealed class DefaultImpls : global::Java.Lang.Object {
			/// <summary>
			/// This is declared with new so it hides the class_ref inherited from Java.Lang.Object,
			/// which would otherwise resolve java/lang/Object instead of this nested class.
			/// </summary>
			internal new static IntPtr class_ref {
				// The handle is read from _members on each access, so it is only valid once the
				// static initializer below has run and found the Java class.
				get {
					// This is a JNI global class reference owned by _members. Callers must not
					// delete or release it.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// These attributes hide the JNI plumbing from the debugger and from IntelliSense. They
			/// do not change runtime behaviour.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// _members caches the JNI class and the method and field IDs. Every JNI call for
				// this type goes through it, so it must describe this class and not its parent.
				get { return _members; }
			}

			/// <summary>
			/// Java.Lang.Object compares the runtime type against ThresholdType and ThresholdClass.
			/// This decides whether a call can bind straight to this Java class or must be
			/// dispatched virtually for a managed subclass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// This must name the same Java class as _members. A mismatch would make calls
				// resolve method IDs against the wrong class.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The sealed class has no managed subclasses, so the runtime type always equals this
			/// threshold.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// This returns typeof(DefaultImpls), the type passed to XAPeerMembers below.
				get { return _members.ManagedPeerType; }
			}

			// This is the synthesized .ctor
			internal unsafe DefaultImpls (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// This runs at type initialization. If the Java class named here is absent from the
			/// SDK at runtime, the first touch of this type fails with a type-initialization error
			/// wrapping the JNI lookup failure.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileFoundation/dataProvider/DataProvider$DefaultImpls", typeof (DefaultImpls));
		}

	}
}

namespace Com.Caldeza.MobileEnablement.ValidatePayloadService.Orchestrator {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.mobileEnablement.validatePayloadService.orchestrator']/interface[@name='ValidatePayloadOrchestrator']"
	[Register ("com/caldeza/mobileEnablement/validatePayloadService/orchestrator/ValidatePayloadOrchestrator", "", "Com.Caldeza.MobileEnablement.ValidatePayloadService.Orchestrator.IValidatePayloadOrchestratorInvoker")]
	public interface IValidatePayloadOrchestrator : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.validatePayloadService.orchestrator']/interface[@name='ValidatePayloadOrchestrator']/method[@name='validatePayload' and count(parameter)=3 and parameter[1][@type='com.caldeza.mobileEnablement.validatePayloadService.model.ValidatePayloadRequest'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='kotlin.coroutines.Continuation']]"
		[Register ("validatePayload", "(Lcom/caldeza/mobileEnablement/validatePayloadService/model/ValidatePayloadRequest;Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetValidatePayload_Lcom_caldeza_mobileEnablement_validatePayloadService_model_ValidatePayloadRequest_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler:Com.Caldeza.MobileEnablement.ValidatePayloadService.Orchestrator.IValidatePayloadOrchestratorInvoker, PushProvAndroidBindingLib")]
		unsafe global::Java.Lang.Object? ValidatePayload (global::Com.Caldeza.MobileEnablement.ValidatePayloadService.Model.ValidatePayloadRequest? request, string? locale, global::Kotlin.Coroutines.IContinuation? p2);

		/// <summary>
		/// This is the Kotlin default-method holder for ValidatePayloadOrchestrator and works like
		/// the DataProvider one. The only interface method, validatePayload, takes a trailing
		/// Continuation and returns Object. That is the shape of a Kotlin suspend function, so the
		/// Object is either the result or the coroutine-suspended marker.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/caldeza/mobileEnablement/validatePayloadService/orchestrator/ValidatePayloadOrchestrator$DefaultImpls", DoNotGenerateAcw=true)]
		public sealed class DefaultImpls : global::Java.Lang.Object {
			/// <summary>
			/// The new modifier hides the inherited class_ref so that this nested class, not
			/// java/lang/Object, is the class resolved.
			/// </summary>
			internal new static IntPtr class_ref {
				// The handle is valid only after _members has been initialized.
				get {
					// The global class reference belongs to _members, so it must not be released
					// here.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// The attributes only hide members from tooling.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// This is the per-type JNI member cache, which must match the registered Java name
				// above.
				get { return _members; }
			}

			/// <summary>
			/// This is the threshold class used by Java.Lang.Object to choose between non-virtual
			/// and virtual invocation.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// This must point at the same class as _members.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// This is the managed counterpart of ThresholdClass. It equals the runtime type
			/// because the class is sealed.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// This comes from the typeof passed to XAPeerMembers.
				get { return _members.ManagedPeerType; }
			}

			// This is the synthesized .ctor
			internal unsafe DefaultImpls (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// This string must match the Java binary name, including the "$DefaultImpls" suffix,
			/// or type initialization fails.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileEnablement/validatePayloadService/orchestrator/ValidatePayloadOrchestrator$DefaultImpls", typeof (DefaultImpls));
		}

	}
}

namespace Com.Caldeza.MobileEnablement.InAppCore {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.mobileEnablement.inAppCore']/interface[@name='CaldezaInAppConfigInterface']"
	[Register ("com/caldeza/mobileEnablement/inAppCore/CaldezaInAppConfigInterface", "", "Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppConfigInterfaceInvoker")]
	public interface ICaldezaInAppConfigInterface : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.inAppCore']/interface[@name='CaldezaInAppConfigInterface']/method[@name='clearAppConfig' and count(parameter)=0]"
		[Register ("clearAppConfig", "()V", "GetClearAppConfigHandler:Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppConfigInterfaceInvoker, PushProvAndroidBindingLib")]
		unsafe void ClearAppConfig ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.inAppCore']/interface[@name='CaldezaInAppConfigInterface']/method[@name='clearSessionData' and count(parameter)=0]"
		[Register ("clearSessionData", "()V", "GetClearSessionDataHandler:Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppConfigInterfaceInvoker, PushProvAndroidBindingLib")]
		unsafe void ClearSessionData ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.inAppCore']/interface[@name='CaldezaInAppConfigInterface']/method[@name='getEnvironmentConfiguration' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getEnvironmentConfiguration", "(Z)Lcom/caldeza/mobileEnablement/service/EnvironmentConfiguration;", "GetGetEnvironmentConfiguration_ZHandler:Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppConfigInterfaceInvoker, PushProvAndroidBindingLib")]
		unsafe global::Com.Caldeza.MobileEnablement.Service.EnvironmentConfiguration? GetEnvironmentConfiguration (bool needVdcaEnvConfig);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.inAppCore']/interface[@name='CaldezaInAppConfigInterface']/method[@name='getApplicationContext' and count(parameter)=0]"
		// Java method descriptor: "()Landroid/content/Context;"
		global::Android.Content.Context? ApplicationContext {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.inAppCore']/interface[@name='CaldezaInAppConfigInterface']/method[@name='getApplicationContext' and count(parameter)=0]"
			[Register ("getApplicationContext", "()Landroid/content/Context;", "GetGetApplicationContextHandler:Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppConfigInterfaceInvoker, PushProvAndroidBindingLib")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.inAppCore']/interface[@name='CaldezaInAppConfigInterface']/method[@name='getCorrelationId' and count(parameter)=0]"
		// Java method descriptor: "()Ljava/lang/String;"
		string? CorrelationId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.inAppCore']/interface[@name='CaldezaInAppConfigInterface']/method[@name='getCorrelationId' and count(parameter)=0]"
			[Register ("getCorrelationId", "()Ljava/lang/String;", "GetGetCorrelationIdHandler:Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppConfigInterfaceInvoker, PushProvAndroidBindingLib")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.inAppCore']/interface[@name='CaldezaInAppConfigInterface']/method[@name='getDeviceId' and count(parameter)=0]"
		// Java method descriptor: "()Ljava/lang/String;"
		string? DeviceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.inAppCore']/interface[@name='CaldezaInAppConfigInterface']/method[@name='getDeviceId' and count(parameter)=0]"
			[Register ("getDeviceId", "()Ljava/lang/String;", "GetGetDeviceIdHandler:Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppConfigInterfaceInvoker, PushProvAndroidBindingLib")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.inAppCore']/interface[@name='CaldezaInAppConfigInterface']/method[@name='getEnvironment' and count(parameter)=0]"
		// Java method descriptor: "()Ljava/lang/String;"
		string? Environment {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.inAppCore']/interface[@name='CaldezaInAppConfigInterface']/method[@name='getEnvironment' and count(parameter)=0]"
			[Register ("getEnvironment", "()Ljava/lang/String;", "GetGetEnvironmentHandler:Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppConfigInterfaceInvoker, PushProvAndroidBindingLib")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.inAppCore']/interface[@name='CaldezaInAppConfigInterface']/method[@name='getHttpConfiguration' and count(parameter)=0]"
		// Java method descriptor: "()Lcom/caldeza/mobileFoundation/dataProvider/HttpConfiguration;"
		global::Com.Caldeza.MobileFoundation.DataProvider.HttpConfiguration? HttpConfiguration {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.inAppCore']/interface[@name='CaldezaInAppConfigInterface']/method[@name='getHttpConfiguration' and count(parameter)=0]"
			[Register ("getHttpConfiguration", "()Lcom/caldeza/mobileFoundation/dataProvider/HttpConfiguration;", "GetGetHttpConfigurationHandler:Com.Caldeza.MobileEnablement.InAppCore.ICaldezaInAppConfigInterfaceInvoker, PushProvAndroidBindingLib")] get;
		}

		/// <summary>
		/// This is the default-method holder for CaldezaInAppConfigInterface and follows the same
		/// pattern as the other DefaultImpls. DoNotGenerateAcw=true is required because the Java
		/// class comes from the SDK.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/caldeza/mobileEnablement/inAppCore/CaldezaInAppConfigInterface$DefaultImpls", DoNotGenerateAcw=true)]
		public sealed class DefaultImpls : global::Java.Lang.Object {
			/// <summary>
			/// The new modifier replaces the base class_ref, which would refer to java/lang/Object.
			/// </summary>
			internal new static IntPtr class_ref {
				// _members must already be initialized for this handle to be meaningful.
				get {
					// The reference is owned by the cache, so it must not be disposed of here.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// The attribute hides this member from the debugger and the editor only.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// All JNI lookups for this type are cached here.
				get { return _members; }
			}

			/// <summary>
			/// This is used by the base class to choose direct or virtual dispatch.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// This must stay in step with the JNI name in _members.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Its managed type pairs with ThresholdClass above.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// This is always typeof(DefaultImpls) as given to XAPeerMembers.
				get { return _members.ManagedPeerType; }
			}

			// This is the synthesized .ctor
			internal unsafe DefaultImpls (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The JNI name is looked up once when the type initializes. A typo or a missing class
			/// only surfaces at the first use.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileEnablement/inAppCore/CaldezaInAppConfigInterface$DefaultImpls", typeof (DefaultImpls));
		}

	}
}
