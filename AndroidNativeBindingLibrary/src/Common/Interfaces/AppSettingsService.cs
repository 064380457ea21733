/*
 * Lets .NET code and a Java settings interface call each other through JNI. IAppSettingsService
 * declares the members, and its Register attributes tie each one to a Java method name, a JNI
 * signature and a static handler on the invoker. IAppSettingsServiceInvoker wraps a Java object
 * that implements the interface. Its constructor checks the object's type and pins a global
 * reference to its class, and each property looks up a method ID on first use, caches it, calls
 * Java and converts the result. The static n_ methods handle the opposite direction: a Java call
 * on a managed implementation becomes a .NET member access whose result is turned back into a JNI
 * value. Dispose frees the pinned class reference.
 */
using System;
using System.Text;
using Android.Runtime;
using Com.Caldeza.Sce.Common.Model;
using Java.Interop;

namespace Com.Caldeza.Sce.Common.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.caldeza.sce.common.interfaces']/interface[@name='AppSettingsService']"
	[Register ("com/caldeza/sce/common/interfaces/AppSettingsService", "", "Com.Caldeza.Sce.Common.Interfaces.IAppSettingsServiceInvoker")]
	public interface IAppSettingsService : IJavaObject, IJavaPeerable
	{
		/// <summary>
		/// The only member here with a setter; the get and set accessors each carry their own
		/// Register attribute, so Java can reach both the getter and the setter of a managed
		/// implementation.
		/// </summary>
		unsafe string MileageCardholderLocationBias {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.interfaces']/interface[@name='AppSettingsService']/method[@name='getMileageCardholderLocationBias' and count(parameter)=0]"
			[Register ("getMileageCardholderLocationBias", "()Ljava/lang/String;", "GetGetMileageCardholderLocationBiasHandler:Com.Caldeza.Sce.Common.Interfaces.IAppSettingsServiceInvoker, AndroidNativeBindingLibrary")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.interfaces']/interface[@name='AppSettingsService']/method[@name='setMileageCardholderLocationBias' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setMileageCardholderLocationBias", "(Ljava/lang/String;)V", "GetSetMileageCardholderLocationBias_Ljava_lang_String_Handler:Com.Caldeza.Sce.Common.Interfaces.IAppSettingsServiceInvoker, AndroidNativeBindingLibrary")]
			set;
		}

		/// <summary>
		/// Read-only: only a getter is registered, so neither side can assign this value through
		/// the binding.
		/// </summary>
		unsafe string OsNotificationToken {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.interfaces']/interface[@name='AppSettingsService']/method[@name='getOsNotificationToken' and count(parameter)=0]"
			[Register ("getOsNotificationToken", "()Ljava/lang/String;", "GetGetOsNotificationTokenHandler:Com.Caldeza.Sce.Common.Interfaces.IAppSettingsServiceInvoker, AndroidNativeBindingLibrary")]
			get;
		}

		/// <summary>
		/// The signature "()Z" is a Java boolean, which the invoker reads with CallBooleanMethod
		/// and the handler returns through the _JniMarshal_PP_Z delegate type.
		/// </summary>
		unsafe bool ShowOsNotificationToken {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.interfaces']/interface[@name='AppSettingsService']/method[@name='getShowOsNotificationToken' and count(parameter)=0]"
			[Register ("getShowOsNotificationToken", "()Z", "GetGetShowOsNotificationTokenHandler:Com.Caldeza.Sce.Common.Interfaces.IAppSettingsServiceInvoker, AndroidNativeBindingLibrary")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.interfaces']/interface[@name='AppSettingsService']/method[@name='FormatName' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("FormatName", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetFormatName_Ljava_lang_String_Ljava_lang_String_Handler:Com.Caldeza.Sce.Common.Interfaces.IAppSettingsServiceInvoker, AndroidNativeBindingLibrary")]
		unsafe string FormatName (string forename, string surname);

		/// <summary>
		/// The signature "()D" is a Java double, returned as a primitive with no JNI reference to
		/// manage; the code does not state its unit.
		/// </summary>
		unsafe double JobPollingTimeout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.interfaces']/interface[@name='AppSettingsService']/method[@name='getJobPollingTimeout' and count(parameter)=0]"
			[Register ("getJobPollingTimeout", "()D", "GetGetJobPollingTimeoutHandler:Com.Caldeza.Sce.Common.Interfaces.IAppSettingsServiceInvoker, AndroidNativeBindingLibrary")]
			get;
		}

		/// <summary>
		/// Also a Java double read the same way as JobPollingTimeout; the binding does not relate
		/// the two values or check their order.
		/// </summary>
		unsafe double InitialJobPollingSleepTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.interfaces']/interface[@name='AppSettingsService']/method[@name='getInitialJobPollingSleepTime' and count(parameter)=0]"
			[Register ("getInitialJobPollingSleepTime", "()D", "GetGetInitialJobPollingSleepTimeHandler:Com.Caldeza.Sce.Common.Interfaces.IAppSettingsServiceInvoker, AndroidNativeBindingLibrary")]
			get;
		}

		/// <summary>
		/// Declared without unsafe, unlike the members above, but the invoker still implements the
		/// accessor as unsafe, which the interface contract allows.
		/// </summary>
		double MaximumPollingSleepTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.interfaces']/interface[@name='AppSettingsService']/method[@name='getMaximumPollingSleepTime' and count(parameter)=0]"
			[Register ("getMaximumPollingSleepTime", "()D", "GetGetMaximumPollingSleepTimeHandler:Com.Caldeza.Sce.Common.Interfaces.IAppSettingsServiceInvoker, AndroidNativeBindingLibrary")]
			get;
		}

		/// <summary>
		/// Returns a bound Java object rather than a string, so the invoker wraps the result with
		/// GetObject and the handler returns it with ToLocalJniHandle.
		/// </summary>
		global::Com.Caldeza.Sce.Common.Model.ApprovalSettings ApprovalSettings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.interfaces']/interface[@name='AppSettingsService']/method[@name='getApprovalSettings' and count(parameter)=0]"
			[Register ("getApprovalSettings", "()Lcom/caldeza/sce/common/model/ApprovalSettings;", "GetGetApprovalSettingsHandler:Com.Caldeza.Sce.Common.Interfaces.IAppSettingsServiceInvoker, AndroidNativeBindingLibrary")]
			get;
		}

		string Description1Title {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.interfaces']/interface[@name='AppSettingsService']/method[@name='getDescription1Title' and count(parameter)=0]"
			[Register ("getDescription1Title", "()Ljava/lang/String;", "GetGetDescription1TitleHandler:Com.Caldeza.Sce.Common.Interfaces.IAppSettingsServiceInvoker, AndroidNativeBindingLibrary")]
			get;
		}

		string Description2Title {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.interfaces']/interface[@name='AppSettingsService']/method[@name='getDescription2Title' and count(parameter)=0]"
			[Register ("getDescription2Title", "()Ljava/lang/String;", "GetGetDescription2TitleHandler:Com.Caldeza.Sce.Common.Interfaces.IAppSettingsServiceInvoker, AndroidNativeBindingLibrary")]
			get;
		}

		string ApiRoot {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.interfaces']/interface[@name='AppSettingsService']/method[@name='getApiRoot' and count(parameter)=0]"
			[Register ("getApiRoot", "()Ljava/lang/String;", "GetGetApiRootHandler:Com.Caldeza.Sce.Common.Interfaces.IAppSettingsServiceInvoker, AndroidNativeBindingLibrary")]
			get;
		}

		/// <summary>
		/// Returns a bound Java type, marshalled the same way as ApprovalSettings rather than
		/// through string conversion.
		/// </summary>
		global::Com.Caldeza.Sce.Common.Model.EulaType EulaType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.interfaces']/interface[@name='AppSettingsService']/method[@name='getEulaType' and count(parameter)=0]"
			[Register ("getEulaType", "()Lcom/caldeza/sce/common/model/EulaType;", "GetGetEulaTypeHandler:Com.Caldeza.Sce.Common.Interfaces.IAppSettingsServiceInvoker, AndroidNativeBindingLibrary")]
			get;
		}

		bool IsEulaEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.interfaces']/interface[@name='AppSettingsService']/method[@name='getIsEulaEnabled' and count(parameter)=0]"
			[Register ("getIsEulaEnabled", "()Z", "GetGetIsEulaEnabledHandler:Com.Caldeza.Sce.Common.Interfaces.IAppSettingsServiceInvoker, AndroidNativeBindingLibrary")]
			get;
		}

		string DeviceName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.interfaces']/interface[@name='AppSettingsService']/method[@name='getDeviceName' and count(parameter)=0]"
			[Register ("getDeviceName", "()Ljava/lang/String;", "GetGetDeviceNameHandler:Com.Caldeza.Sce.Common.Interfaces.IAppSettingsServiceInvoker, AndroidNativeBindingLibrary")]
			get;
		}

		string EmployeeNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.interfaces']/interface[@name='AppSettingsService']/method[@name='getEmployeeNumber' and count(parameter)=0]"
			[Register ("getEmployeeNumber", "()Ljava/lang/String;", "GetGetEmployeeNumberHandler:Com.Caldeza.Sce.Common.Interfaces.IAppSettingsServiceInvoker, AndroidNativeBindingLibrary")]
			get;
		}

	}

	/// <summary>
	/// DoNotGenerateAcw=true stops a Java callable wrapper from being generated, since this class
	/// only wraps Java objects that already exist and is never instantiated from Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/caldeza/sce/common/interfaces/AppSettingsService", DoNotGenerateAcw=true)]
	internal class IAppSettingsServiceInvoker : global::Java.Lang.Object, IAppSettingsService
	{
		/// <summary>
		/// Member lookup for the Java interface type itself; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/common/interfaces/AppSettingsService", typeof (IAppSettingsServiceInvoker));

		/// <summary>
		/// Handle of the interface class, used by Validate for the type check; class_ref, by
		/// contrast, holds the runtime class of the wrapped object.
		/// </summary>
		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The runtime reads this property to resolve members of this peer.
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the concrete class of the wrapped object, not the interface, so base JNI
			// dispatch resolves against the Java class that actually implements the methods.
			get { return class_ref; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type registered for the interface in _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. The constructor creates it and
		/// Dispose deletes it, and every GetMethodID call below resolves against it, so it must
		/// stay valid for as long as any property is used.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "VSTHRD200:Use Async suffix for async methods", Justification = "This is not an async method!")]
		public static new IAppSettingsService? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Returns the managed peer for the handle, reusing an existing one if the runtime has
			// it; transfer states whether ownership of the handle passes to the wrapper.
			return GetObject<IAppSettingsService> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object does not
		/// implement the interface throws InvalidCastException, naming both class names, before any
		/// wrapper state is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle) {
			// Uses the interface class handle: any Java class that implements the interface passes
			// the check.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.caldeza.sce.common.interfaces.AppSettingsService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after the delete lets Dispose run more than once without deleting
			// the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The class reference is released first, then the base class disposes the wrapped
			// object handle.
			base.Dispose (disposing);
		}

		public IAppSettingsServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference so it survives across calls, and the
			// local one is deleted at once so it does not sit in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for Java-to-.NET calls to getApiRoot; it stays null until the handler is
		/// first requested.
		/// </summary>
		static Delegate? cb_getApiRoot;
#pragma warning disable 0169
		/// <summary>
		/// Named in the interface's Register attribute; when a managed implementation is registered
		/// with Java, this handler supplies the native callback, creating it once and reusing it
		/// after that.
		/// </summary>
		static Delegate GetGetApiRootHandler ()
		{
			if (cb_getApiRoot == null)
				cb_getApiRoot = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetApiRoot);
			return cb_getApiRoot;
		}

		/// <summary>
		/// Finds the managed object behind the Java this with DoNotTransfer, because that reference
		/// belongs to the caller's JNI frame. It then reads the property and returns a new Java
		/// string local reference for Java to use.
		/// </summary>
		static IntPtr n_GetApiRoot (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.IAppSettingsService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ApiRoot);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache; IntPtr.Zero means the lookup has not run yet.
		/// </summary>
		IntPtr id_getApiRoot;
		public unsafe string ApiRoot {
			get {
				// The method is resolved against class_ref on the first read only; later reads
				// reuse the cached ID.
				if (id_getApiRoot == IntPtr.Zero)
					id_getApiRoot = JNIEnv.GetMethodID (class_ref, "getApiRoot", "()Ljava/lang/String;");
			// CallObjectMethod yields a local reference; with TransferLocalRef, GetString converts
			// it and takes over releasing it, so no DeleteLocalRef follows.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getApiRoot), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getApprovalSettings;
#pragma warning disable 0169
		static Delegate GetGetApprovalSettingsHandler ()
		{
			if (cb_getApprovalSettings == null)
				cb_getApprovalSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetApprovalSettings);
			return cb_getApprovalSettings;
		}

		/// <summary>
		/// Same pattern as n_GetApiRoot, except that the result is a bound Java object rather than
		/// a string.
		/// </summary>
		static IntPtr n_GetApprovalSettings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.IAppSettingsService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle hands Java a new local reference to the returned object's Java peer
			// instead of creating a new Java string.
			return JNIEnv.ToLocalJniHandle (__this.ApprovalSettings);
		}
#pragma warning restore 0169

		IntPtr id_getApprovalSettings;
		public unsafe global::Com.Caldeza.Sce.Common.Model.ApprovalSettings ApprovalSettings {
			get {
				if (id_getApprovalSettings == IntPtr.Zero)
					id_getApprovalSettings = JNIEnv.GetMethodID (class_ref, "getApprovalSettings", "()Lcom/caldeza/sce/common/model/ApprovalSettings;");
			// GetObject with TransferLocalRef wraps the returned reference as a managed
			// ApprovalSettings peer and takes ownership of the local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Model.ApprovalSettings> (JNIEnv.CallObjectMethod  (Handle, id_getApprovalSettings), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getDescription1Title;
#pragma warning disable 0169
		static Delegate GetGetDescription1TitleHandler ()
		{
			if (cb_getDescription1Title == null)
				cb_getDescription1Title = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescription1Title);
			return cb_getDescription1Title;
		}

		/// <summary>
		/// String getter callback following the n_GetApiRoot pattern: look up the peer, read the
		/// value, return a new Java string.
		/// </summary>
		static IntPtr n_GetDescription1Title (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.IAppSettingsService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Description1Title);
		}
#pragma warning restore 0169

		IntPtr id_getDescription1Title;
		public unsafe string Description1Title {
			get {
				if (id_getDescription1Title == IntPtr.Zero)
					id_getDescription1Title = JNIEnv.GetMethodID (class_ref, "getDescription1Title", "()Ljava/lang/String;");
			// Same lazy method ID lookup and string conversion as ApiRoot.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDescription1Title), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getDescription2Title;
#pragma warning disable 0169
		static Delegate GetGetDescription2TitleHandler ()
		{
			if (cb_getDescription2Title == null)
				cb_getDescription2Title = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescription2Title);
			return cb_getDescription2Title;
		}

		static IntPtr n_GetDescription2Title (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.IAppSettingsService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Description2Title);
		}
#pragma warning restore 0169

		IntPtr id_getDescription2Title;
		public unsafe string Description2Title {
			get {
				if (id_getDescription2Title == IntPtr.Zero)
					id_getDescription2Title = JNIEnv.GetMethodID (class_ref, "getDescription2Title", "()Ljava/lang/String;");
			// Each string property keeps its own cached method ID, so the first read of each one
			// performs its own lookup.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDescription2Title), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getDeviceName;
#pragma warning disable 0169
		static Delegate GetGetDeviceNameHandler ()
		{
			if (cb_getDeviceName == null)
				cb_getDeviceName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceName);
			return cb_getDeviceName;
		}

		static IntPtr n_GetDeviceName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.IAppSettingsService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The returned handle is a new local reference created for the Java caller.
			return JNIEnv.NewString (__this.DeviceName);
		}
#pragma warning restore 0169

		IntPtr id_getDeviceName;
		public unsafe string DeviceName {
			get {
				if (id_getDeviceName == IntPtr.Zero)
					id_getDeviceName = JNIEnv.GetMethodID (class_ref, "getDeviceName", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDeviceName), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getEmployeeNumber;
#pragma warning disable 0169
		static Delegate GetGetEmployeeNumberHandler ()
		{
			if (cb_getEmployeeNumber == null)
				cb_getEmployeeNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEmployeeNumber);
			return cb_getEmployeeNumber;
		}

		static IntPtr n_GetEmployeeNumber (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.IAppSettingsService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.EmployeeNumber);
		}
#pragma warning restore 0169

		IntPtr id_getEmployeeNumber;
		public unsafe string EmployeeNumber {
			get {
				if (id_getEmployeeNumber == IntPtr.Zero)
					id_getEmployeeNumber = JNIEnv.GetMethodID (class_ref, "getEmployeeNumber", "()Ljava/lang/String;");
			// Same pattern as the other string getters: lazy ID lookup, then a conversion that
			// releases the returned local reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEmployeeNumber), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getEulaType;
#pragma warning disable 0169
		static Delegate GetGetEulaTypeHandler ()
		{
			if (cb_getEulaType == null)
				cb_getEulaType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEulaType);
			return cb_getEulaType;
		}

		static IntPtr n_GetEulaType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.IAppSettingsService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Object-typed result, passed to Java as a local handle, as in n_GetApprovalSettings.
			return JNIEnv.ToLocalJniHandle (__this.EulaType);
		}
#pragma warning restore 0169

		IntPtr id_getEulaType;
		public unsafe global::Com.Caldeza.Sce.Common.Model.EulaType EulaType {
			get {
				if (id_getEulaType == IntPtr.Zero)
					id_getEulaType = JNIEnv.GetMethodID (class_ref, "getEulaType", "()Lcom/caldeza/sce/common/model/EulaType;");
			// Wraps the returned Java object as a managed EulaType peer and takes ownership of its
			// local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Model.EulaType> (JNIEnv.CallObjectMethod  (Handle, id_getEulaType), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getInitialJobPollingSleepTime;
#pragma warning disable 0169
		static Delegate GetGetInitialJobPollingSleepTimeHandler ()
		{
			if (cb_getInitialJobPollingSleepTime == null)
				cb_getInitialJobPollingSleepTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetInitialJobPollingSleepTime);
			return cb_getInitialJobPollingSleepTime;
		}

		/// <summary>
		/// The primitive double goes straight back to Java, with no JNI reference created or
		/// released.
		/// </summary>
		static double n_GetInitialJobPollingSleepTime (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.IAppSettingsService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the property from the managed implementation found behind the Java this.
			return __this.InitialJobPollingSleepTime;
		}
#pragma warning restore 0169

		IntPtr id_getInitialJobPollingSleepTime;
		public unsafe double InitialJobPollingSleepTime {
			get {
				if (id_getInitialJobPollingSleepTime == IntPtr.Zero)
					id_getInitialJobPollingSleepTime = JNIEnv.GetMethodID (class_ref, "getInitialJobPollingSleepTime", "()D");
				// CallDoubleMethod returns the Java double directly; there is no reference here to
				// transfer or delete.
				return JNIEnv.CallDoubleMethod  (Handle, id_getInitialJobPollingSleepTime);
			}
		}

		static Delegate? cb_getIsEulaEnabled;
#pragma warning disable 0169
		static Delegate GetGetIsEulaEnabledHandler ()
		{
			if (cb_getIsEulaEnabled == null)
				cb_getIsEulaEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetIsEulaEnabled);
			return cb_getIsEulaEnabled;
		}

		/// <summary>
		/// The bool result becomes a Java boolean through the _JniMarshal_PP_Z delegate type chosen
		/// in the handler above.
		/// </summary>
		static bool n_GetIsEulaEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.IAppSettingsService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsEulaEnabled;
		}
#pragma warning restore 0169

		IntPtr id_getIsEulaEnabled;
		public unsafe bool IsEulaEnabled {
			get {
				if (id_getIsEulaEnabled == IntPtr.Zero)
					id_getIsEulaEnabled = JNIEnv.GetMethodID (class_ref, "getIsEulaEnabled", "()Z");
				// CallBooleanMethod returns the Java boolean as a .NET bool.
				return JNIEnv.CallBooleanMethod  (Handle, id_getIsEulaEnabled);
			}
		}

		static Delegate? cb_getJobPollingTimeout;
#pragma warning disable 0169
		static Delegate GetGetJobPollingTimeoutHandler ()
		{
			if (cb_getJobPollingTimeout == null)
				cb_getJobPollingTimeout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetJobPollingTimeout);
			return cb_getJobPollingTimeout;
		}

		static double n_GetJobPollingTimeout (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.IAppSettingsService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.JobPollingTimeout;
		}
#pragma warning restore 0169

		IntPtr id_getJobPollingTimeout;
		public unsafe double JobPollingTimeout {
			get {
				if (id_getJobPollingTimeout == IntPtr.Zero)
					id_getJobPollingTimeout = JNIEnv.GetMethodID (class_ref, "getJobPollingTimeout", "()D");
				// Primitive call, as for InitialJobPollingSleepTime.
				return JNIEnv.CallDoubleMethod  (Handle, id_getJobPollingTimeout);
			}
		}

		static Delegate? cb_getMaximumPollingSleepTime;
#pragma warning disable 0169
		static Delegate GetGetMaximumPollingSleepTimeHandler ()
		{
			if (cb_getMaximumPollingSleepTime == null)
				cb_getMaximumPollingSleepTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetMaximumPollingSleepTime);
			return cb_getMaximumPollingSleepTime;
		}

		static double n_GetMaximumPollingSleepTime (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.IAppSettingsService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MaximumPollingSleepTime;
		}
#pragma warning restore 0169

		IntPtr id_getMaximumPollingSleepTime;
		public unsafe double MaximumPollingSleepTime {
			get {
				if (id_getMaximumPollingSleepTime == IntPtr.Zero)
					id_getMaximumPollingSleepTime = JNIEnv.GetMethodID (class_ref, "getMaximumPollingSleepTime", "()D");
				// Primitive call, as for the other double properties.
				return JNIEnv.CallDoubleMethod  (Handle, id_getMaximumPollingSleepTime);
			}
		}

		static Delegate? cb_getMileageCardholderLocationBias;
#pragma warning disable 0169
		static Delegate GetGetMileageCardholderLocationBiasHandler ()
		{
			if (cb_getMileageCardholderLocationBias == null)
				cb_getMileageCardholderLocationBias = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMileageCardholderLocationBias);
			return cb_getMileageCardholderLocationBias;
		}

		static IntPtr n_GetMileageCardholderLocationBias (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.IAppSettingsService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Getter half of the only read-write property; the setter has a separate callback
			// below.
			return JNIEnv.NewString (__this.MileageCardholderLocationBias);
		}
#pragma warning restore 0169

		static Delegate? cb_setMileageCardholderLocationBias_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the setter; the _JniMarshal_PPL_V delegate type takes one reference argument
		/// and returns void.
		/// </summary>
		static Delegate GetSetMileageCardholderLocationBias_Ljava_lang_String_Handler ()
		{
			if (cb_setMileageCardholderLocationBias_Ljava_lang_String_ == null)
				cb_setMileageCardholderLocationBias_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMileageCardholderLocationBias_Ljava_lang_String_);
			return cb_setMileageCardholderLocationBias_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-.NET setter: the incoming string is read with DoNotTransfer because the Java
		/// caller owns native_value, then it is assigned to the managed implementation's property.
		/// </summary>
		static void n_SetMileageCardholderLocationBias_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.IAppSettingsService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.MileageCardholderLocationBias = value;
		}
#pragma warning restore 0169

		IntPtr id_getMileageCardholderLocationBias;
		/// <summary>
		/// Getter and setter resolve different Java methods, so each keeps its own cached ID.
		/// </summary>
		IntPtr id_setMileageCardholderLocationBias_Ljava_lang_String_;
		public unsafe string MileageCardholderLocationBias {
			get {
				if (id_getMileageCardholderLocationBias == IntPtr.Zero)
					id_getMileageCardholderLocationBias = JNIEnv.GetMethodID (class_ref, "getMileageCardholderLocationBias", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMileageCardholderLocationBias), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				// The setter's method ID is looked up independently on its first use, even if the
				// getter has already run.
				if (id_setMileageCardholderLocationBias_Ljava_lang_String_ == IntPtr.Zero)
					id_setMileageCardholderLocationBias_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMileageCardholderLocationBias", "(Ljava/lang/String;)V");
				// Creates a Java string local reference from the .NET value to pass as the single
				// argument.
				IntPtr native_value = JNIEnv.NewString (value);
				// Holds one argument on the stack, which only needs to last until the call that
				// follows returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setMileageCardholderLocationBias_Ljava_lang_String_, __args);
				// Frees the argument reference made above; local references otherwise pile up
				// until the current JNI frame ends, so repeated sets in one long native frame
				// could fill the local reference table.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate? cb_getOsNotificationToken;
#pragma warning disable 0169
		static Delegate GetGetOsNotificationTokenHandler ()
		{
			if (cb_getOsNotificationToken == null)
				cb_getOsNotificationToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOsNotificationToken);
			return cb_getOsNotificationToken;
		}

		static IntPtr n_GetOsNotificationToken (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.IAppSettingsService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new Java string built from the managed value.
			return JNIEnv.NewString (__this.OsNotificationToken);
		}
#pragma warning restore 0169

		IntPtr id_getOsNotificationToken;
		public unsafe string OsNotificationToken {
			get {
				if (id_getOsNotificationToken == IntPtr.Zero)
					id_getOsNotificationToken = JNIEnv.GetMethodID (class_ref, "getOsNotificationToken", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOsNotificationToken), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getShowOsNotificationToken;
#pragma warning disable 0169
		static Delegate GetGetShowOsNotificationTokenHandler ()
		{
			if (cb_getShowOsNotificationToken == null)
				cb_getShowOsNotificationToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetShowOsNotificationToken);
			return cb_getShowOsNotificationToken;
		}

		static bool n_GetShowOsNotificationToken (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.IAppSettingsService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Boolean result returned straight to Java, as in n_GetIsEulaEnabled.
			return __this.ShowOsNotificationToken;
		}
#pragma warning restore 0169

		IntPtr id_getShowOsNotificationToken;
		public unsafe bool ShowOsNotificationToken {
			get {
				if (id_getShowOsNotificationToken == IntPtr.Zero)
					id_getShowOsNotificationToken = JNIEnv.GetMethodID (class_ref, "getShowOsNotificationToken", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_getShowOsNotificationToken);
			}
		}

		static Delegate? cb_FormatName_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFormatName_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_FormatName_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_FormatName_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_FormatName_Ljava_lang_String_Ljava_lang_String_);
			return cb_FormatName_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java strings are read with DoNotTransfer because the caller owns them; the
		/// formatted result goes back as a new Java string local reference.
		/// </summary>
		static IntPtr n_FormatName_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_forename, IntPtr native_surname)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Interfaces.IAppSettingsService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var forename = JNIEnv.GetString (native_forename, JniHandleOwnership.DoNotTransfer)!;
			var surname = JNIEnv.GetString (native_surname, JniHandleOwnership.DoNotTransfer)!;
			// The managed FormatName supplies the text; only its result is converted to a Java
			// reference.
			var __ret = JNIEnv.NewString (__this.FormatName (forename, surname));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_FormatName_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Converts both arguments to Java strings, calls the Java method, converts the result with
		/// TransferLocalRef, and then deletes the two argument references.
		/// </summary>
		public unsafe string FormatName (string forename, string surname)
		{
			if (id_FormatName_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_FormatName_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "FormatName", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_forename = JNIEnv.NewString (forename);
			IntPtr native_surname = JNIEnv.NewString (surname);
			// The argument order matches the JNI signature: forename in slot 0, surname in slot 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_forename);
			__args [1] = new JValue (native_surname);
			// GetString takes over the returned local reference, so only the two argument
			// references remain for the code below to delete.
			var __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_FormatName_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
			// The argument references are deleted only after the call has returned and its result
			// has been converted.
			JNIEnv.DeleteLocalRef (native_forename);
			JNIEnv.DeleteLocalRef (native_surname);
			return __ret;
		}
	}
}
