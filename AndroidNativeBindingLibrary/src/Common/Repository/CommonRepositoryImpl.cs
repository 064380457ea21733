/*
 * Wraps a Java repository built around an API service that answers job status queries. The
 * constructor hands the service's Java handle to the Java constructor, and GetJobStatus forwards
 * its arguments to the Java method, keeping the managed wrappers alive until the call returns.
 * GetJobStatus follows the Kotlin suspend-function calling form: the untyped result is either the
 * value itself or a suspension marker, and in the second case the answer arrives later through the
 * continuation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Common.Repository;

[global::Android.Runtime.Register ("com/caldeza/sce/common/repository/CommonRepositoryImpl", DoNotGenerateAcw=true)]
public sealed partial class CommonRepositoryImpl : global::Java.Lang.Object, global::Com.Caldeza.Sce.Common.Interfaces.ICommonRepository {
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/common/repository/CommonRepositoryImpl", typeof (CommonRepositoryImpl));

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
	/// Used when the runtime wraps an existing Java repository; transfer says whether this wrapper
	/// takes over the reference.
	/// </summary>
	internal CommonRepositoryImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caldeza.sce.common.repository']/class[@name='CommonRepositoryImpl']/constructor[@name='CommonRepositoryImpl' and count(parameter)=1 and parameter[1][@type='com.caldeza.sce.common.interfaces.CommonApi']]"
	[global::Android.Runtime.Register (".ctor", "(Lcom/caldeza/sce/common/interfaces/CommonApi;)V", "")]
	public unsafe CommonRepositoryImpl (global::Com.Caldeza.Sce.Common.Interfaces.ICommonApi apiService) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle already present means the Java object exists, so no new one is created.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The cast needs the service to be a Java.Lang.Object-based implementation; any other
			// implementer throws InvalidCastException here. Null is sent as a JNI null.
			__args [0] = new JniArgumentValue (apiService == null ? IntPtr.Zero : ((global::Java.Lang.Object) apiService).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/caldeza/sce/common/interfaces/CommonApi;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/caldeza/sce/common/interfaces/CommonApi;)V", this, __args);
		} finally {
			// Keeps the service wrapper from being collected while the Java constructor is using
			// its handle.
			GC.KeepAlive (apiService);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.repository']/class[@name='CommonRepositoryImpl']/method[@name='getJobStatus' and count(parameter)=3 and parameter[1][@type='com.caldeza.sce.common.model.QueuedJobType'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='kotlin.coroutines.Continuation']]"
	[global::Android.Runtime.Register ("getJobStatus", "(Lcom/caldeza/sce/common/model/QueuedJobType;Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
	public unsafe global::Java.Lang.Object? GetJobStatus (global::Com.Caldeza.Sce.Common.Model.QueuedJobType? jobType, string? jobId, global::Kotlin.Coroutines.IContinuation? _completion)
	{
		global::Java.Lang.String? jobId_jnistring = jobId == null ? null : new global::Java.Lang.String (jobId);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((jobType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jobType).Handle);
			__args [1] = new JniArgumentValue ((jobId_jnistring == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jobId_jnistring).Handle);
			__args [2] = new JniArgumentValue ((_completion == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _completion).Handle);
			// Abstract dispatch, so the Java object's own getJobStatus implementation runs.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getJobStatus.(Lcom/caldeza/sce/common/model/QueuedJobType;Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", this, __args);
			// Returned as a plain Java object, because it may be the suspension marker rather than
			// a status.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Only the temporary job id string is disposed; jobType and _completion belong to the
			// caller and are just kept alive.
			if (jobId_jnistring != null)
				jobId_jnistring.Dispose ();
			GC.KeepAlive (jobType);
			GC.KeepAlive (_completion);
		}
	}

}
