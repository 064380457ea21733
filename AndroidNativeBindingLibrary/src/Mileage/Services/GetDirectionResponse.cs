/*
 * Wraps a Java response object through JNI so managed code can create it from a success flag and a
 * Direction, read both values back, and request copies with new values. Every member goes through
 * the shared static `_members` table, keyed by the Java class name. Each call looks up a Java
 * method by its name and JNI signature and invokes it non-virtually on this instance's handle.
 * Object results come back as local references that `GetObject` wraps and takes ownership of.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Mileage.Services {
	[global::Android.Runtime.Register ("com/caldeza/sce/mileage/services/GetDirectionResponse", DoNotGenerateAcw=true)]
	public sealed class GetDirectionResponse : global::Java.Lang.Object {
		/// <summary>
		/// Peer member table shared by all instances; it resolves methods from the `name.signature`
		/// strings below, so each string must match the Java signature exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/caldeza/sce/mileage/services/GetDirectionResponse", typeof (GetDirectionResponse));

		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap an existing Java object; `transfer` says whether this wrapper takes over
		/// the given reference.
		/// </summary>
		internal GetDirectionResponse (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		[global::Android.Runtime.Register(".ctor", "(ZLcom/caldeza/sce/mileage/model/Direction;)V", "")]
		public unsafe GetDirectionResponse (bool isSuccessful, global::Com.Caldeza.Sce.Mileage.Model.Direction? direction) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java object is bound, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two argument slots in signature order: `Z` for the bool, then the Direction
				// reference, with null passed as a zero handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (isSuccessful);
				__args [1] = new JniArgumentValue ((object?) direction == null ? IntPtr.Zero : ((global::Java.Lang.Object) direction).Handle);
				// Creates the Java object; the handle is bound to this wrapper before
				// `FinishCreateInstance` runs the constructor with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ZLcom/caldeza/sce/mileage/model/Direction;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ZLcom/caldeza/sce/mileage/model/Direction;)V", this, __args);
			} finally {
				// Keeps the direction wrapper alive until the JNI calls return, since only its raw
				// handle was placed in the argument array.
				global::System.GC.KeepAlive (direction);
			}
		}

		public unsafe global::Com.Caldeza.Sce.Mileage.Model.Direction Direction {
			[global::Android.Runtime.Register ("getDirection", "()Lcom/caldeza/sce/mileage/model/Direction;", "")]
			get {
				const string __id = "getDirection.()Lcom/caldeza/sce/mileage/model/Direction;";
				// The returned local reference is handed to `GetObject`, which wraps it and takes
				// ownership, so it is not released here.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Mileage.Model.Direction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool IsSuccessful {
			[global::Android.Runtime.Register ("isSuccessful", "()Z", "")]
			get {
				const string __id = "isSuccessful.()Z";
				// Primitive result needs no reference handling and is returned as is.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Calls a separate Java method; it is read through JNI like `IsSuccessful` and is not
		/// routed through that property.
		/// </summary>
		[global::Android.Runtime.Register ("component1", "()Z", "")]
		public unsafe bool Component1 ()
		{
			const string __id = "component1.()Z";
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		[global::Android.Runtime.Register ("component2", "()Lcom/caldeza/sce/mileage/model/Direction;", "")]
		public unsafe global::Com.Caldeza.Sce.Mileage.Model.Direction Component2 ()
		{
			const string __id = "component2.()Lcom/caldeza/sce/mileage/model/Direction;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Mileage.Model.Direction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls Java `copy` on this instance with the given values and wraps the object Java
		/// returns.
		/// </summary>
		[global::Android.Runtime.Register ("copy", "(ZLcom/caldeza/sce/mileage/model/Direction;)Lcom/caldeza/sce/mileage/services/GetDirectionResponse;", "")]
		public unsafe GetDirectionResponse Copy (bool isSuccessful, global::Com.Caldeza.Sce.Mileage.Model.Direction? direction)
		{
			const string __id = "copy.(ZLcom/caldeza/sce/mileage/model/Direction;)Lcom/caldeza/sce/mileage/services/GetDirectionResponse;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (isSuccessful);
				__args [1] = new JniArgumentValue ((object?) direction == null ? IntPtr.Zero : ((global::Java.Lang.Object) direction).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The null-forgiving operator only silences the nullable warning; it adds no
				// runtime check.
				return global::Java.Lang.Object.GetObject<GetDirectionResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (direction);
			}
		}

	}
}
