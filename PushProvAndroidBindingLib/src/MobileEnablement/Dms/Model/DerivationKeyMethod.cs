/*
 * Wraps the Java DerivationKeyMethod model so .NET code can create, read and copy it over JNI.
 * Every call goes through one static JniPeerMembers table bound to the Java class name. The static
 * properties read two Java string constants, and the constructors create a Java instance and
 * attach it to this managed peer. The getters, the componentN methods and Copy invoke Java methods
 * by name-and-descriptor strings. Values are converted on each crossing, strings with
 * JNIEnv.NewString/GetString and the parts list with JavaList<T>; the managed side holds no fields
 * and caches nothing.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.MobileEnablement.Dms.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DerivationKeyMethod']"
	[global::Android.Runtime.Register ("com/caldeza/mobileEnablement/dms/model/DerivationKeyMethod", DoNotGenerateAcw=true)]
	public sealed partial class DerivationKeyMethod : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		///  A reference an Concatenation Key Derivation Function using SHA256 to do the hash
		/// </summary>
		[global::Android.Runtime.Register ("ALG_CONCAT_KDF_S256")]
		public static string AlgConcatKdfS256 {
			// The id is the Java field name joined to its JNI type descriptor by a dot.
			// GetObjectValue returns a local reference, and GetString with TransferLocalRef
			// converts it to a .NET string and releases that reference. The trailing ! adds no
			// runtime null check.
			get {
				const string __id = "ALG_CONCAT_KDF_S256.Ljava/lang/String;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Reads a second Java static String constant in the same way. Each access crosses JNI
		/// again and returns a new managed string, so callers that need it often may want to hold
		/// on to the value.
		/// </summary>
		[global::Android.Runtime.Register ("ALG_MAC_TAG")]
		public static string AlgMacTag {
			get {
				const string __id = "ALG_MAC_TAG.Ljava/lang/String;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DerivationKeyMethod']/constructor[@name='DerivationKeyMethod' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
#pragma warning disable CA1410
		public unsafe DerivationKeyMethod () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when this peer already has a Java object, so a second Java instance is
			// never created for it.
			if (Handle != IntPtr.Zero)
				return;

			// Order matters. StartCreateInstance yields the new object's reference, SetHandle
			// binds it to this peer and takes over the local reference, and FinishCreateInstance
			// then runs the no-argument Java constructor. A null argument array matches the "()V"
			// descriptor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
#pragma warning restore CA1410

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DerivationKeyMethod']/constructor[@name='DerivationKeyMethod' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.ArrayList&lt;com.caldeza.mobileEnablement.dms.model.DerivationKeyMethodParts&gt;'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/ArrayList;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe DerivationKeyMethod (string? alg, string? opProfile, string? nonce, global::System.Collections.Generic.IList<global::Com.Caldeza.MobileEnablement.Dms.Model.DerivationKeyMethodParts>? derivationKeyMethodPartsList, string? representationStyle, string? dataLenSize, string? macTagAlg) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the no-argument constructor: a peer that already has a Java object
			// must not create another.
			if (Handle != IntPtr.Zero)
				return;

			// Every string becomes a Java local reference before the call. These references belong
			// to this call only; the new Java object keeps whatever it stores from them.
			IntPtr native_alg = global::Android.Runtime.JNIEnv.NewString (alg);
			IntPtr native_opProfile = global::Android.Runtime.JNIEnv.NewString (opProfile);
			IntPtr native_nonce = global::Android.Runtime.JNIEnv.NewString (nonce);
			// The Java constructor takes a java.util.ArrayList, so the .NET list is marshalled
			// through JavaList<T> into a Java list local reference.
			IntPtr native_derivationKeyMethodPartsList = global::Android.Runtime.JavaList<global::Com.Caldeza.MobileEnablement.Dms.Model.DerivationKeyMethodParts>.ToLocalJniHandle (derivationKeyMethodPartsList);
			IntPtr native_representationStyle = global::Android.Runtime.JNIEnv.NewString (representationStyle);
			IntPtr native_dataLenSize = global::Android.Runtime.JNIEnv.NewString (dataLenSize);
			IntPtr native_macTagAlg = global::Android.Runtime.JNIEnv.NewString (macTagAlg);
			try {
				// Slot order must follow the descriptor: alg, opProfile, nonce, parts list,
				// representationStyle, dataLenSize, macTagAlg. Six slots are strings, so swapping
				// two of them, for example 4 and 5, raises no error and stores each value in the
				// other Java field.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_alg);
				__args [1] = new JniArgumentValue (native_opProfile);
				__args [2] = new JniArgumentValue (native_nonce);
				__args [3] = new JniArgumentValue (native_derivationKeyMethodPartsList);
				__args [4] = new JniArgumentValue (native_representationStyle);
				__args [5] = new JniArgumentValue (native_dataLenSize);
				__args [6] = new JniArgumentValue (native_macTagAlg);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/ArrayList;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
				// TransferLocalRef means the peer takes over the returned local reference, so it
				// is not deleted separately afterwards.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/ArrayList;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs whether the Java constructor succeeds or throws, releasing all seven
				// argument local references. Without this, repeated construction on one thread
				// would pile up local references until the frame ends.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_alg);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_opProfile);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_nonce);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_derivationKeyMethodPartsList);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_representationStyle);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dataLenSize);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_macTagAlg);
				// Keeps the managed list reachable until the call is over, since only a raw handle
				// derived from it was passed to Java.
				global::System.GC.KeepAlive (derivationKeyMethodPartsList);
			}
		}

		/// <summary>
		/// Created once per type and shared by every member below. It resolves the Java class from
		/// the JNI name and caches field and method lookups by their id strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/mobileEnablement/dms/model/DerivationKeyMethod", typeof (DerivationKeyMethod));

		/// <summary>
		/// Hides the base class_ref with this type's JNI class handle, read from _members on each
		/// access.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this type's member table; hidden from debugger views and
		/// code completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Report to the base class the Java class and managed type these bindings describe. Both
		/// come from _members, so they stay consistent with each other.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, for example the object returned by Copy. transfer
		/// decides whether this peer owns the handle.
		/// </summary>
		internal DerivationKeyMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe string Alg {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DerivationKeyMethod']/method[@name='getAlg' and count(parameter)=0]"
			[Register ("getAlg", "()Ljava/lang/String;", "")]
			get {
				// The id is the getter name plus its JNI descriptor. InvokeNonvirtualObjectMethod
				// calls that exact Java method with no virtual dispatch, and GetString with
				// TransferLocalRef converts the result and frees the local reference. Each read
				// crosses JNI, so reading twice makes two calls.
				const string __id = "getAlg.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe string DataLenSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DerivationKeyMethod']/method[@name='getDataLenSize' and count(parameter)=0]"
			[Register ("getDataLenSize", "()Ljava/lang/String;", "")]
			get {
				// Same pattern as Alg; the value is fetched from Java on every read.
				const string __id = "getDataLenSize.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.MobileEnablement.Dms.Model.DerivationKeyMethodParts>? DerivationKeyMethodPartsList {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DerivationKeyMethod']/method[@name='getDerivationKeyMethodPartsList' and count(parameter)=0]"
			[Register ("getDerivationKeyMethodPartsList", "()Ljava/util/ArrayList;", "")]
			get {
				// The descriptor returns java.util.ArrayList, which JavaList<T>.FromJniHandle
				// turns into an IList<DerivationKeyMethodParts>; the result may be null.
				const string __id = "getDerivationKeyMethodPartsList.()Ljava/util/ArrayList;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Caldeza.MobileEnablement.Dms.Model.DerivationKeyMethodParts>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string MacTagAlg {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DerivationKeyMethod']/method[@name='getMacTagAlg' and count(parameter)=0]"
			[Register ("getMacTagAlg", "()Ljava/lang/String;", "")]
			get {
				// Same read-through pattern; no value is held on the managed side.
				const string __id = "getMacTagAlg.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe string Nonce {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DerivationKeyMethod']/method[@name='getNonce' and count(parameter)=0]"
			[Register ("getNonce", "()Ljava/lang/String;", "")]
			get {
				// Same read-through pattern as the other string getters.
				const string __id = "getNonce.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe string OpProfile {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DerivationKeyMethod']/method[@name='getOpProfile' and count(parameter)=0]"
			[Register ("getOpProfile", "()Ljava/lang/String;", "")]
			get {
				// Same read-through pattern as the other string getters.
				const string __id = "getOpProfile.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe string RepresentationStyle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DerivationKeyMethod']/method[@name='getRepresentationStyle' and count(parameter)=0]"
			[Register ("getRepresentationStyle", "()Ljava/lang/String;", "")]
			get {
				// Same read-through pattern as the other string getters.
				const string __id = "getRepresentationStyle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DerivationKeyMethod']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string Component1 ()
		{
			// A positional accessor. The component descriptors line up in type with the
			// constructor's parameter positions: 1 to 3 and 5 to 7 return String, and only 4
			// returns ArrayList.
			const string __id = "component1.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DerivationKeyMethod']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			// Second positional String accessor, fetched through JNI on each call.
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DerivationKeyMethod']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string Component3 ()
		{
			// Third positional String accessor, fetched through JNI on each call.
			const string __id = "component3.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DerivationKeyMethod']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Ljava/util/ArrayList;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Caldeza.MobileEnablement.Dms.Model.DerivationKeyMethodParts>? Component4 ()
		{
			// The only component returning ArrayList, matching the fourth constructor parameter,
			// the parts list. It is converted to a nullable IList the same way as
			// DerivationKeyMethodPartsList.
			const string __id = "component4.()Ljava/util/ArrayList;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Caldeza.MobileEnablement.Dms.Model.DerivationKeyMethodParts>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DerivationKeyMethod']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Ljava/lang/String;", "")]
		public unsafe string Component5 ()
		{
			// Fifth positional String accessor; converted and released like the other string
			// getters.
			const string __id = "component5.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DerivationKeyMethod']/method[@name='component6' and count(parameter)=0]"
		[Register ("component6", "()Ljava/lang/String;", "")]
		public unsafe string Component6 ()
		{
			// Sixth positional String accessor, same conversion.
			const string __id = "component6.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DerivationKeyMethod']/method[@name='component7' and count(parameter)=0]"
		[Register ("component7", "()Ljava/lang/String;", "")]
		public unsafe string Component7 ()
		{
			// Seventh positional String accessor, same conversion.
			const string __id = "component7.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.mobileEnablement.dms.model']/class[@name='DerivationKeyMethod']/method[@name='copy' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.ArrayList&lt;com.caldeza.mobileEnablement.dms.model.DerivationKeyMethodParts&gt;'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/ArrayList;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/DerivationKeyMethod;", "")]
		public unsafe global::Com.Caldeza.MobileEnablement.Dms.Model.DerivationKeyMethod? Copy (string? alg, string? opProfile, string? nonce, global::System.Collections.Generic.IList<global::Com.Caldeza.MobileEnablement.Dms.Model.DerivationKeyMethodParts>? derivationKeyMethodPartsList, string? representationStyle, string? dataLenSize, string? macTagAlg)
		{
			// Copy has the constructor's seven-argument shape and returns a new
			// DerivationKeyMethod. Arguments are marshalled exactly as in the constructor, and
			// every value must be supplied, since a null here is passed to Java as null.
			const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/ArrayList;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/DerivationKeyMethod;";
			IntPtr native_alg = global::Android.Runtime.JNIEnv.NewString (alg);
			IntPtr native_opProfile = global::Android.Runtime.JNIEnv.NewString (opProfile);
			IntPtr native_nonce = global::Android.Runtime.JNIEnv.NewString (nonce);
			IntPtr native_derivationKeyMethodPartsList = global::Android.Runtime.JavaList<global::Com.Caldeza.MobileEnablement.Dms.Model.DerivationKeyMethodParts>.ToLocalJniHandle (derivationKeyMethodPartsList);
			IntPtr native_representationStyle = global::Android.Runtime.JNIEnv.NewString (representationStyle);
			IntPtr native_dataLenSize = global::Android.Runtime.JNIEnv.NewString (dataLenSize);
			IntPtr native_macTagAlg = global::Android.Runtime.JNIEnv.NewString (macTagAlg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_alg);
				__args [1] = new JniArgumentValue (native_opProfile);
				__args [2] = new JniArgumentValue (native_nonce);
				__args [3] = new JniArgumentValue (native_derivationKeyMethodPartsList);
				__args [4] = new JniArgumentValue (native_representationStyle);
				__args [5] = new JniArgumentValue (native_dataLenSize);
				__args [6] = new JniArgumentValue (native_macTagAlg);
				// Calls Java copy on this instance with the seven arguments in descriptor order;
				// the result comes back as a local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject with TransferLocalRef wraps the returned reference as a managed peer
				// and takes ownership of it. The finally block still runs after this return.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.MobileEnablement.Dms.Model.DerivationKeyMethod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the seven argument local references whether copy returned or threw; the
				// returned object is not among them.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_alg);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_opProfile);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_nonce);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_derivationKeyMethodPartsList);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_representationStyle);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dataLenSize);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_macTagAlg);
				// Keeps the caller's list reachable until Java has finished using the handle made
				// from it.
				global::System.GC.KeepAlive (derivationKeyMethodPartsList);
			}
		}

	}
}
