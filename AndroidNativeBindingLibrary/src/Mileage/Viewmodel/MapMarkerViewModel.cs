/*
 * Wraps a Java map marker that holds a map position, a marker type and a text, so managed code can
 * create one, read its three values and derive a new one through JNI. Every member goes through
 * the shared static _members table, which resolves the Java class and looks up methods by name and
 * signature. Arguments go out as raw JNI handles in a stack-allocated array. Each Java result
 * comes back as a local reference that the wrapper takes over and releases. The class is sealed,
 * so its method calls are made nonvirtually against this exact Java class.
 */
using Android.Runtime;

namespace Com.Caldeza.Sce.Mileage.Viewmodel;

[global::Android.Runtime.Register ("com/caldeza/sce/mileage/viewmodel/MapMarkerViewModel", DoNotGenerateAcw=true)]
public sealed partial class MapMarkerViewModel : global::Java.Lang.Object {

	/// <summary>
	/// JNI handle of the Java class, read from _members and shared by every instance.
	/// </summary>
	internal new static nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Hands the base object machinery this class's member table, so method lookups resolve
		// against this Java class.
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		// Together with ThresholdType, tells the base class which Java class and managed type this
		// wrapper binds.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used by the runtime to wrap a Java object that already exists; transfer decides whether the
	/// wrapper takes over the given reference. No Java constructor runs.
	/// </summary>
	internal MapMarkerViewModel (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
	}

	/// <summary>
	/// Creates the Java object through its three-argument constructor; null arguments reach Java as
	/// null references.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(Lcom/google/android/gms/maps/model/LatLng;Lcom/caldeza/sce/mileage/viewmodel/MapMarkerType;Ljava/lang/String;)V", "")]
	public unsafe MapMarkerViewModel (global::Android.Gms.Maps.Model.LatLng? latLng, global::Com.Caldeza.Sce.Mileage.Viewmodel.MapMarkerType? type, string? text) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero handle means a Java object is already bound to this instance, so making
		// another would leave one orphaned.
		if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
			return;

		// The new Java string is a local reference and must be deleted in the finally block,
		// whatever happens below.
		global::System.IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
		const string __id = "(Lcom/google/android/gms/maps/model/LatLng;Lcom/caldeza/sce/mileage/viewmodel/MapMarkerType;Ljava/lang/String;)V";
		try {
			// Three slots, in the order the JNI signature lists them: position, marker type, text.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue ((latLng == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) latLng).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((type == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			__args [2] = new global::Java.Interop.JniArgumentValue (native_text);
			// Start returns a local reference to the new Java object, which SetHandle adopts as
			// this instance's handle.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs only after SetHandle, because it completes construction on this already bound
			// instance with the same arguments.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
			// Keeps the managed wrappers reachable until the JNI call returns, since only their
			// raw handles sit in the argument array.
			global::System.GC.KeepAlive (latLng);
			global::System.GC.KeepAlive (type);
		}
	}

	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/mileage/viewmodel/MapMarkerViewModel", typeof (MapMarkerViewModel));

	public unsafe global::Android.Gms.Maps.Model.LatLng? LatLng {
		[global::Android.Runtime.Register ("getLatLng", "()Lcom/google/android/gms/maps/model/LatLng;", "")]
		get {
			const string __id = "getLatLng.()Lcom/google/android/gms/maps/model/LatLng;";
			try {
				// Nonvirtual call with no arguments, hence the null argument pointer.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take over and release the returned local
				// reference; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.LatLng> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	public unsafe string? Text {
		[global::Android.Runtime.Register ("getText", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getText.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string and frees the local
				// reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	public unsafe global::Com.Caldeza.Sce.Mileage.Viewmodel.MapMarkerType? Type {
		[global::Android.Runtime.Register ("getType", "()Lcom/caldeza/sce/mileage/viewmodel/MapMarkerType;", "")]
		get {
			const string __id = "getType.()Lcom/caldeza/sce/mileage/viewmodel/MapMarkerType;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Mileage.Viewmodel.MapMarkerType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	/// <summary>
	/// Calls the Java component1 method; its return type matches the first constructor parameter,
	/// just as component2 and component3 match the second and third.
	/// </summary>
	[global::Android.Runtime.Register ("component1", "()Lcom/google/android/gms/maps/model/LatLng;", "")]
	public unsafe global::Android.Gms.Maps.Model.LatLng? Component1 ()
	{
		const string __id = "component1.()Lcom/google/android/gms/maps/model/LatLng;";
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.LatLng> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	[global::Android.Runtime.Register ("component2", "()Lcom/caldeza/sce/mileage/viewmodel/MapMarkerType;", "")]
	public unsafe global::Com.Caldeza.Sce.Mileage.Viewmodel.MapMarkerType? Component2 ()
	{
		const string __id = "component2.()Lcom/caldeza/sce/mileage/viewmodel/MapMarkerType;";
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Mileage.Viewmodel.MapMarkerType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	[global::Android.Runtime.Register ("component3", "()Ljava/lang/String;", "")]
	public unsafe string? Component3 ()
	{
		const string __id = "component3.()Ljava/lang/String;";
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	/// <summary>
	/// Calls the Java copy method with all three values given and wraps the object it returns.
	/// Nothing here fills in omitted values, so callers pass each one, null included.
	/// </summary>
	[global::Android.Runtime.Register ("copy", "(Lcom/google/android/gms/maps/model/LatLng;Lcom/caldeza/sce/mileage/viewmodel/MapMarkerType;Ljava/lang/String;)Lcom/caldeza/sce/mileage/viewmodel/MapMarkerViewModel;", "")]
	public unsafe global::Com.Caldeza.Sce.Mileage.Viewmodel.MapMarkerViewModel? Copy (global::Android.Gms.Maps.Model.LatLng? latLng, global::Com.Caldeza.Sce.Mileage.Viewmodel.MapMarkerType? type, string? text)
	{
		global::System.IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue ((latLng == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) latLng).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((type == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			__args [2] = new global::Java.Interop.JniArgumentValue (native_text);
			const string __id = "copy.(Lcom/google/android/gms/maps/model/LatLng;Lcom/caldeza/sce/mileage/viewmodel/MapMarkerType;Ljava/lang/String;)Lcom/caldeza/sce/mileage/viewmodel/MapMarkerViewModel;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Mileage.Viewmodel.MapMarkerViewModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Same cleanup as the constructor: the text reference is freed, and the wrappers are
			// kept alive until the call returns.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
			global::System.GC.KeepAlive (latLng);
			global::System.GC.KeepAlive (type);
		}
	}

}
