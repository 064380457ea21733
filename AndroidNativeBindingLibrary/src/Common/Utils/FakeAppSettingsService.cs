/*
 * Lets C# read an IAppSettingsService backed by a Java class. Each property getter, and
 * FormatName, forwards to the matching Java method and converts the result: strings come back
 * through JNIEnv.GetString, model objects through GetObject, and doubles and booleans as JNI
 * primitives that need no reference cleanup. Calls use the InvokeAbstract variants, which dispatch
 * on the object's Java class. No value is cached, so each read calls into Java again.
 * MileageCardholderLocationBias is the only property that C# can also set.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Caldeza.Sce.Common.Utils {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.caldeza.sce.common.utils']/class[@name='FakeAppSettingsService']"
	[global::Android.Runtime.Register ("com/caldeza/sce/common/utils/FakeAppSettingsService", DoNotGenerateAcw=true)]
	public sealed class FakeAppSettingsService : global::Java.Lang.Object, global::Com.Caldeza.Sce.Common.Interfaces.IAppSettingsService {

		/// <summary>
		/// JNI handle of the Java class, taken from the shared _members table.
		/// </summary>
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
		/// Wraps a Java object that already exists; transfer decides whether this peer takes
		/// ownership of the given reference.
		/// </summary>
		internal FakeAppSettingsService (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.caldeza.sce.common.utils']/class[@name='FakeAppSettingsService']/constructor[@name='FakeAppSettingsService' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FakeAppSettingsService () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java handle is already attached, so a second Java object is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Creates the Java object with the no-argument constructor. SetHandle must run before
			// FinishCreateInstance so that the peer already owns the handle when construction
			// completes.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Every string getter below follows this same pattern: invoke the Java method, then turn
		/// the returned local reference into a C# string.
		/// </summary>
		public unsafe string? ApiRoot {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.utils']/class[@name='FakeAppSettingsService']/method[@name='getApiRoot' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getApiRoot", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getApiRoot.()Ljava/lang/String;";
				// The InvokeAbstract call resolves the method on the object's actual Java class,
				// matching the interface-style dispatch this type uses.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString copies the Java text into a C# string and takes ownership of the local
				// reference (TransferLocalRef), so nothing else is left to delete. A null Java
				// string comes back as null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns a bound model object rather than a string, so the result goes through GetObject
		/// instead of GetString.
		/// </summary>
		public unsafe global::Com.Caldeza.Sce.Common.Model.ApprovalSettings? ApprovalSettings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.utils']/class[@name='FakeAppSettingsService']/method[@name='getApprovalSettings' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getApprovalSettings", "()Lcom/caldeza/sce/common/model/ApprovalSettings;", "")]
			get {
				const string __id = "getApprovalSettings.()Lcom/caldeza/sce/common/model/ApprovalSettings;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetObject takes over the returned local reference and gives back the managed
				// wrapper for it, or null when Java returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Model.ApprovalSettings> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? Description1Title {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.utils']/class[@name='FakeAppSettingsService']/method[@name='getDescription1Title' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDescription1Title", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDescription1Title.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? Description2Title {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.utils']/class[@name='FakeAppSettingsService']/method[@name='getDescription2Title' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDescription2Title", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDescription2Title.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? DeviceName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.utils']/class[@name='FakeAppSettingsService']/method[@name='getDeviceName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDeviceName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDeviceName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? EmployeeNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.utils']/class[@name='FakeAppSettingsService']/method[@name='getEmployeeNumber' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getEmployeeNumber", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getEmployeeNumber.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The result is the bound EulaType object and is converted with GetObject, the same way as
		/// ApprovalSettings.
		/// </summary>
		public unsafe global::Com.Caldeza.Sce.Common.Model.EulaType? EulaType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.utils']/class[@name='FakeAppSettingsService']/method[@name='getEulaType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getEulaType", "()Lcom/caldeza/sce/common/model/EulaType;", "")]
			get {
				const string __id = "getEulaType.()Lcom/caldeza/sce/common/model/EulaType;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Caldeza.Sce.Common.Model.EulaType> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returned as the JNI primitive D, so the value needs no conversion. The shown code does
		/// not give its unit.
		/// </summary>
		public unsafe double InitialJobPollingSleepTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.utils']/class[@name='FakeAppSettingsService']/method[@name='getInitialJobPollingSleepTime' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getInitialJobPollingSleepTime", "()D", "")]
			get {
				const string __id = "getInitialJobPollingSleepTime.()D";
				// InvokeAbstractDoubleMethod returns the double itself, so no handle or ownership
				// transfer is involved.
				var __rm = _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// The Java getter is named getIsEulaEnabled and returns the primitive Z. The property name
		/// here drops the get prefix.
		/// </summary>
		public unsafe bool IsEulaEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.utils']/class[@name='FakeAppSettingsService']/method[@name='getIsEulaEnabled' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getIsEulaEnabled", "()Z", "")]
			get {
				const string __id = "getIsEulaEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Read the same way as InitialJobPollingSleepTime: a primitive double with no reference to
		/// release.
		/// </summary>
		public unsafe double JobPollingTimeout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.utils']/class[@name='FakeAppSettingsService']/method[@name='getJobPollingTimeout' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getJobPollingTimeout", "()D", "")]
			get {
				const string __id = "getJobPollingTimeout.()D";
				var __rm = _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		public unsafe double MaximumPollingSleepTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.utils']/class[@name='FakeAppSettingsService']/method[@name='getMaximumPollingSleepTime' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMaximumPollingSleepTime", "()D", "")]
			get {
				const string __id = "getMaximumPollingSleepTime.()D";
				var __rm = _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// The getter reads through getMileageCardholderLocationBias, and the setter writes through
		/// setMileageCardholderLocationBias.
		/// </summary>
		public unsafe string? MileageCardholderLocationBias {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.utils']/class[@name='FakeAppSettingsService']/method[@name='getMileageCardholderLocationBias' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMileageCardholderLocationBias", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getMileageCardholderLocationBias.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.utils']/class[@name='FakeAppSettingsService']/method[@name='setMileageCardholderLocationBias' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setMileageCardholderLocationBias", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setMileageCardholderLocationBias.(Ljava/lang/String;)V";
				// The new value becomes a Java string local reference owned by this setter. The
				// finally block deletes it even when the Java setter throws.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Passes one argument and expects a void (V) result. Java sees the change on
					// its next call to getMileageCardholderLocationBias.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public unsafe string? OsNotificationToken {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.utils']/class[@name='FakeAppSettingsService']/method[@name='getOsNotificationToken' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOsNotificationToken", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getOsNotificationToken.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns a plain boolean from the JNI primitive Z, so it cannot be null, unlike the boxed
		/// Boolean some other calls return.
		/// </summary>
		public unsafe bool ShowOsNotificationToken {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.utils']/class[@name='FakeAppSettingsService']/method[@name='getShowOsNotificationToken' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getShowOsNotificationToken", "()Z", "")]
			get {
				const string __id = "getShowOsNotificationToken.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.caldeza.sce.common.utils']/class[@name='FakeAppSettingsService']/method[@name='FormatName' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("FormatName", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string? FormatName (string? forename, string? surname)
		{
			// Takes two strings and returns one. For example, the call FormatName(a, b) sends a as
			// the first and b as the second Java argument, in the same order as the signature.
			const string __id = "FormatName.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			// Each name becomes its own Java string local reference, and both are freed in the
			// finally block.
			IntPtr native_forename = global::Android.Runtime.JNIEnv.NewString (forename);
			IntPtr native_surname = global::Android.Runtime.JNIEnv.NewString (surname);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_forename);
				__args [1] = new JniArgumentValue (native_surname);
				// Only the local references created above are passed here; the C# strings
				// themselves never cross into Java.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes both argument references after the call, including when Java throws. The
				// result reference was already taken over by GetString.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_forename);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_surname);
			}
		}

		/// <summary>
		/// Shared by every member. Method IDs are looked up by the id strings above, so each id
		/// must match its Java name and signature exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/caldeza/sce/common/utils/FakeAppSettingsService", typeof (FakeAppSettingsService));
	}
}
