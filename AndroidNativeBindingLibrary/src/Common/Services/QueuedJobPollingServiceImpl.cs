/*
 * Wraps a Java polling service built from a settings service, a common service and a log service,
 * together with two nested Java helper classes. The constructor passes the three service handles
 * to Java in signature order. Poll takes a job id and type; GetJobStatus takes a job plus success
 * and error callbacks. Both follow the Kotlin suspend-function form, ending in a continuation and
 * returning either a value or a suspension marker. Each call builds its JNI arguments on the
 * stack, invokes the Java method through the shared _members table, and keeps the managed
 * arguments alive until it returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Common.Services;

[global::Android.Runtime.Register ("com/caldeza/sce/common/services/QueuedJobPollingServiceImpl", DoNotGenerateAcw=true)]
public sealed partial class QueuedJobPollingServiceImpl : global::Java.Lang.Object, global::Com.Caldeza.Sce.Common.Interfaces.IQueuedJobPollingService {
	/// <summary>
	/// Lookup table for the outer class only; each nested class declares its own under its $-joined
	/// Java name.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/common/services/QueuedJobPollingServiceImpl", typeof (QueuedJobPollingServiceImpl));

	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	protected override IntPtr ThresholdClass {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	protected override global::System.Type ThresholdType {
		get {
			return _members.ManagedPeerType;
		}
	}

	/// <summary>
	/// Used when the runtime wraps an existing Java service; transfer says whether this wrapper
	/// takes over the reference.
	/// </summary>
	internal QueuedJobPollingServiceImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caldeza.sce.common.services']/class[@name='QueuedJobPollingServiceImpl']/constructor[@name='QueuedJobPollingServiceImpl' and count(parameter)=3 and parameter[1][@type='com.caldeza.sce.common.interfaces.AppSettingsService'] and parameter[2][@type='com.caldeza.sce.common.interfaces.CommonService'] and parameter[3][@type='com.caldeza.sce.common.interfaces.LogService']]"
	[global::Android.Runtime.Register (".ctor", "(Lcom/caldeza/sce/common/interfaces/AppSettingsService;Lcom/caldeza/sce/common/interfaces/CommonService;Lcom/caldeza/sce/common/interfaces/LogService;)V", "")]
	public unsafe QueuedJobPollingServiceImpl (global::Com.Caldeza.Sce.Common.Interfaces.IAppSettingsService appSettingsService, global::Com.Caldeza.Sce.Common.Interfaces.ICommonService apiService, global::Com.Caldeza.Sce.Common.Interfaces.ILogService logService) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle already set means the Java object exists, so no new one is created.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// The order must match the constructor signature: settings, common service, log
			// service. Each must derive from Java.Lang.Object for its cast to succeed, and a null
			// is sent as a JNI null.
			__args [0] = new JniArgumentValue (appSettingsService == null ? IntPtr.Zero : ((global::Java.Lang.Object) appSettingsService).Handle);
			__args [1] = new JniArgumentValue ((apiService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) apiService).Handle);
			__args [2] = new JniArgumentValue ((logService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) logService).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/caldeza/sce/common/interfaces/AppSettingsService;Lcom/caldeza/sce/common/interfaces/CommonService;Lcom/caldeza/sce/common/interfaces/LogService;)V", GetType (), __args);
			// Start allocates the Java object, SetHandle adopts its local reference, and Finish
			// runs the Java constructor with the three handles.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/caldeza/sce/common/interfaces/AppSettingsService;Lcom/caldeza/sce/common/interfaces/CommonService;Lcom/caldeza/sce/common/interfaces/LogService;)V", this, __args);
		} finally {
			// Keeps all three service wrappers reachable until the Java constructor has finished
			// with their handles.
			GC.KeepAlive (appSettingsService);
			GC.KeepAlive (apiService);
			GC.KeepAlive (logService);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.services']/class[@name='QueuedJobPollingServiceImpl']/method[@name='getJobStatus' and count(parameter)=4 and parameter[1][@type='com.caldeza.sce.common.model.QueuedJob'] and parameter[2][@type='kotlin.jvm.functions.Function0'] and parameter[3][@type='kotlin.jvm.functions.Function0'] and parameter[4][@type='kotlin.coroutines.Continuation']]"
	[global::Android.Runtime.Register ("getJobStatus", "(Lcom/caldeza/sce/common/model/QueuedJob;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
	public unsafe global::Java.Lang.Object? GetJobStatus (global::Com.Caldeza.Sce.Common.Model.QueuedJob? job, global::Kotlin.Jvm.Functions.IFunction0? onSuccess, global::Kotlin.Jvm.Functions.IFunction0? onError, global::Kotlin.Coroutines.IContinuation? p3)
	{
		// No temporary Java objects are made here, so the finally block only keeps arguments alive
		// and disposes nothing.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((job == null) ? IntPtr.Zero : ((global::Java.Lang.Object) job).Handle);
			// The callbacks travel as Java Function0 objects; whether and when they run is decided
			// by the Java implementation.
			__args [1] = new JniArgumentValue ((onSuccess == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onSuccess).Handle);
			__args [2] = new JniArgumentValue ((onError == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onError).Handle);
			// p3 is the continuation; if the Java method suspends, its result reaches p3 instead
			// of the return value.
			__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			// Abstract dispatch runs the Java object's own getJobStatus.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getJobStatus.(Lcom/caldeza/sce/common/model/QueuedJob;Lkotlin/jvm/functions/Function0;Lkotlin/jvm/functions/Function0;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", this, __args);
			// May be the suspension marker rather than a result, so it comes back untyped.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (job);
			GC.KeepAlive (onSuccess);
			GC.KeepAlive (onError);
			GC.KeepAlive (p3);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.services']/class[@name='QueuedJobPollingServiceImpl']/method[@name='poll' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.caldeza.sce.common.model.QueuedJobType'] and parameter[3][@type='kotlin.coroutines.Continuation']]"
	[global::Android.Runtime.Register ("poll", "(Ljava/lang/String;Lcom/caldeza/sce/common/model/QueuedJobType;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
	public unsafe global::Java.Lang.Object? Poll (string? jobId, global::Com.Caldeza.Sce.Common.Model.QueuedJobType? type, global::Kotlin.Coroutines.IContinuation? _completion)
	{
		// Created before the try so the finally block can dispose it; a null id stays null.
		global::Java.Lang.String? jobId_jnistring = jobId == null ? null : new global::Java.Lang.String (jobId);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// Java order here is id, type, continuation, the reverse of the repository's
			// getJobStatus, which takes the type before the id.
			__args [0] = new JniArgumentValue ((jobId_jnistring == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jobId_jnistring).Handle);
			__args [1] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			__args [2] = new JniArgumentValue ((_completion == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _completion).Handle);
			// The key pairs poll with its full JNI signature; any change to parameter types on the
			// Java side makes this lookup fail.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("poll.(Ljava/lang/String;Lcom/caldeza/sce/common/model/QueuedJobType;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Only the temporary id string is disposed; type and _completion belong to the caller
			// and are just kept alive.
			if (jobId_jnistring != null)
				jobId_jnistring.Dispose ();
			GC.KeepAlive (type);
			GC.KeepAlive (_completion);
		}
	}

	[global::Android.Runtime.Register ("com/caldeza/sce/common/services/QueuedJobPollingServiceImpl$Companion", DoNotGenerateAcw=true)]
	public sealed partial class Companion : global::Java.Lang.Object {
		/// <summary>
		/// Separate lookup table for the nested QueuedJobPollingServiceImpl$Companion class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/common/services/QueuedJobPollingServiceImpl$Companion", typeof (Companion));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java Companion instance; transfer says whether this wrapper takes over
		/// the reference.
		/// </summary>
		internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caldeza.sce.common.services']/class[@name='QueuedJobPollingServiceImpl.Companion']/constructor[@name='QueuedJobPollingServiceImpl.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
		[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The marker argument is passed straight through; null is sent as a JNI null.
				__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// Same start, adopt, finish order as the outer constructor, using the one-argument
				// signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// Keeps the marker wrapper reachable until the Java constructor returns.
				GC.KeepAlive (_constructor_marker);
			}
		}

	}

	[global::Android.Runtime.Register ("com/caldeza/sce/common/services/QueuedJobPollingServiceImpl$WhenMappings", DoNotGenerateAcw=true)]
	public sealed partial class WhenMappings : global::Java.Lang.Object {
		/// <summary>
		/// WhenMappings has no members beyond the peer plumbing, so a wrapper exists only by
		/// adopting an existing Java reference through the internal constructor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/common/services/QueuedJobPollingServiceImpl$WhenMappings", typeof (WhenMappings));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
