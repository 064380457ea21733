/*
 * Wraps a Java view model derived from the AndroidX ViewModel and built from two service objects.
 * It exposes a list of image URL strings and a selected index, a download URL per index, and an
 * initialize call that takes a list of Integer ids and an index. Every call goes through JNI using
 * the shared _members table. List arguments become temporary Java list references that are
 * released after the call, and returned Java lists are wrapped as IList objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Approvals.Shared.Viewmodel
{
	[Register ("com/caldeza/sce/approvals/shared/viewmodel/ImageCarouselViewModel", DoNotGenerateAcw = true)]
	public sealed class ImageCarouselViewModel : AndroidX.Lifecycle.ViewModel
	{
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper owns it.
		/// </summary>
		internal ImageCarouselViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lcom/caldeza/sce/common/interfaces/AppSettingsService;Lcom/caldeza/sce/common/interfaces/UserSessionService;)V", "")]
		public unsafe ImageCarouselViewModel (Com.Caldeza.Sce.Common.Interfaces.IAppSettingsService appSettingsService, Com.Caldeza.Sce.Common.Interfaces.IUserSessionService userSessionService) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/caldeza/sce/common/interfaces/AppSettingsService;Lcom/caldeza/sce/common/interfaces/UserSessionService;)V";

			// Already bound to a Java object, so the constructor does not create another one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null service goes to Java as null; a non-null one is cast to Java.Lang.Object
				// to reach its handle, so an implementation that is not a Java.Lang.Object
				// subclass throws InvalidCastException here.
				__args [0] = new JniArgumentValue (appSettingsService == null ? IntPtr.Zero : ((Java.Lang.Object) appSettingsService).Handle);
				__args [1] = new JniArgumentValue (userSessionService == null ? IntPtr.Zero : ((Java.Lang.Object) userSessionService).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps both service wrappers reachable until the Java constructor has used the
				// handles placed in __args.
				GC.KeepAlive (appSettingsService);
				GC.KeepAlive (userSessionService);
			}
		}

		public unsafe IList<string> ImageUrls {
			[Register ("getImageUrls", "()Ljava/util/List;", "")]
			get {
				const string __id = "getImageUrls.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// FromJniHandle wraps the returned Java list as IList<string> and takes ownership
				// of the local reference.
				return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe int SelectedImageIndex {
			[Register ("getSelectedImageIndex", "()I", "")]
			get {
				const string __id = "getSelectedImageIndex.()I";
				// A primitive int comes back by value, so there is no reference to release.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		[Register ("downloadUrl", "(I)Ljava/lang/String;", "")]
		public unsafe string DownloadUrl (int imageIndex)
		{
			const string __id = "downloadUrl.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The index goes to Java unchanged and is not range-checked here, so an index such as
			// -1 or the list count is left to the Java method.
			__args [0] = new JniArgumentValue (imageIndex);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("initialize", "(Ljava/util/List;I)V", "")]
		public unsafe void Initialize (IList<Java.Lang.Integer> imageIds, int selectedImageIndex)
		{
			const string __id = "initialize.(Ljava/util/List;I)V";
			// ToLocalJniHandle builds a Java list local reference from the managed list. The
			// finally block deletes it and keeps imageIds alive until the call has ended.
			IntPtr native_imageIds = JavaList<Java.Lang.Integer>.ToLocalJniHandle (imageIds);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_imageIds);
				__args [1] = new JniArgumentValue (selectedImageIndex);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_imageIds);
				GC.KeepAlive (imageIds);
			}
		}

		/// <summary>
		/// Binds this wrapper to its Java class; each __id above is resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/approvals/shared/viewmodel/ImageCarouselViewModel", typeof (ImageCarouselViewModel));
	}
}
