/*
 * Checks rules the bindings depend on. Implementor callbacks with no handlers attached do nothing,
 * even with null arguments. A C# class that implements the locale manager interface is reached
 * from JNI calls through its property connectors. A Java object is wrapped by its invoker, while
 * an object of another class is refused with InvalidCastException. Null and array arguments reach
 * the Java call. FromJava is shared from PushProvBindingJobTests through using static.
 */
using Android.Runtime;
using Com.Caldeza.Meplocale;
using Com.Caldeza.Meplocale.Model;
using Com.Caldeza.MobileEnablement.Dms.Model;
using Com.Caldeza.MobileEnablement.Service;
using Com.Caldeza.MobileEnablement.TlcmFeature;
using Com.Caldeza.MobileEnablement.TlcmFeature.Model;
using Java.Lang;
using JObject = Java.Lang.Object;
using Xunit;
using static Expenses.Tests.PushProvBindings.PushProvBindingJobTests;

namespace Expenses.Tests.PushProvBindings
{
    /// <summary>The rules and error paths the 009 jobs rest on.</summary>
    public class PushProvBindingRuleTests
    {
        [Fact]
        public void ListenerCallbacksWithNoHandlerAttachedAreDropped()
        {
            // The test instance serves only as the sender; no events are expected.
            var init = new IVTLInitialisationListenerImplementor(this);
            var details = new IVTLTokenDetailsListenerImplementor(this);
            var status = new IVTLUpdateTokenStatusListenerImplementor(this);
            // __IsEmpty reports true while no handler is attached to any of the implementor's
            // events.
            Assert.True(IVTLInitialisationListenerImplementor.__IsEmpty(init));
            Assert.True(IVTLTokenDetailsListenerImplementor.__IsEmpty(details));
            Assert.True(IVTLUpdateTokenStatusListenerImplementor.__IsEmpty(status));

            // The SDK may call back with nulls; with no handler the call raises nothing.
            init.InitialisationSuccess(null, null);
            init.InitialisationFailure(null, null);
            details.ListTokenDetailsSuccess(null, null);
            details.ListTokenDetailsFailure(null, null);
            // The update-status parameters are non-nullable, so null! is needed to pass null here.
            status.UpdateTokenStatusSuccess(null!);
            status.UpdateTokenStatusFailure(null!, null!);

            // Attaching a single handler to one event is enough to make __IsEmpty false.
            status.UpdateTokenStatusFailureHandler += (_, _) => { };
            Assert.False(IVTLUpdateTokenStatusListenerImplementor.__IsEmpty(status));
        }

        /// <summary>The app's own MepLocaleManager, which the Java library reads and sets.</summary>
        private sealed class LocaleManager : JObject, IMepLocaleManager
        {
            /// <summary>
            /// Plain auto-properties: the JNI setLocale and setSupportedLocales calls below land in
            /// these setters, and the get calls read them.
            /// </summary>
            public Java.Util.Locale? Locale { get; set; }

            public IList<SupportedLocale>? SupportedLocales { get; set; }

            /// <summary>
            /// The per-name methods throw; only the property connectors are exercised.
            /// </summary>
            public Java.Util.Locale? GetLocaleForSdk(string? sdkName) => throw new NotSupportedException();

            public void SetLocaleForSdk(string? sdkName, Java.Util.Locale? locale) => throw new NotSupportedException();
        }

        [Fact]
        public void JavaSetsAndReadsTheLocalesOfACSharpMepLocaleManagerThroughItsConnectors()
        {
            var manager = new LocaleManager();
            // Method IDs are looked up on the Java interface class, and the calls are made on the
            // C# object's Java handle.
            var type = JNIEnv.FindClass("com/caldeza/meplocale/MepLocaleManager");
            var locale = new Java.Util.Locale("en");
            var supported = FromJava<SupportedLocale>("com/caldeza/meplocale/model/SupportedLocale");

            JNIEnv.CallVoidMethod(manager.Handle, JNIEnv.GetMethodID(type, "setLocale", "(Ljava/util/Locale;)V"), new JValue(locale));
            // The C# array is copied into a Java list handle, because the Java setter expects
            // java.util.List.
            JNIEnv.CallVoidMethod(manager.Handle, JNIEnv.GetMethodID(type, "setSupportedLocales", "(Ljava/util/List;)V"),
                new JValue(JavaList<SupportedLocale>.ToLocalJniHandle(new[] { supported })));

            // Assert.Same shows that the Java reference maps back to the original C# peer, not to
            // a new wrapper.
            Assert.Same(locale, manager.Locale);
            Assert.Same(supported, Assert.Single(manager.SupportedLocales!));
            // getLocale returns a JNI handle, which is compared with the handle of the locale that
            // was set.
            Assert.Equal(locale.Handle, JNIEnv.CallObjectMethod(manager.Handle, JNIEnv.GetMethodID(type, "getLocale", "()Ljava/util/Locale;")));
            var list = JNIEnv.CallObjectMethod(manager.Handle, JNIEnv.GetMethodID(type, "getSupportedLocales", "()Ljava/util/List;"));
            // TransferLocalRef lets the wrapper take over the list reference that the call
            // returned.
            Assert.Same(supported, Assert.Single(JavaList<SupportedLocale>.FromJniHandle(list, JniHandleOwnership.TransferLocalRef)!));
        }

        [Fact]
        public void AJavaMepLocaleManagerIsWrappedByItsInvokerAndAnObjectOfAnotherClassIsRefused()
        {
            // Asking for the interface type on a Java object yields its invoker, so calls go out
            // through JNI to the named Java method.
            var manager = FromJava<IMepLocaleManager>("com/caldeza/meplocale/MepLocaleManager");
            var called = Assert.Throws<UnsupportedOperationException>(() => manager.GetLocaleForSdk("tlcm"));
            Assert.StartsWith("com/caldeza/meplocale/MepLocaleManager.getLocaleForSdk(Ljava/lang/String;)Ljava/util/Locale;:", called.Message);

            // An object of an unrelated Java class, used to check that GetObject checks the class
            // before wrapping.
            var error = JNIEnv.AllocObject(JNIEnv.FindClass("com/caldeza/mobileEnablement/tlcmFeature/model/VTLError"));
            var refused = Assert.Throws<InvalidCastException>(() => JObject.GetObject<IMepLocaleManager>(error, JniHandleOwnership.TransferLocalRef));
            Assert.Equal("Unable to convert instance of type 'com.caldeza.mobileEnablement.tlcmFeature.model.VTLError' to type 'com.caldeza.meplocale.MepLocaleManager'.", refused.Message);
        }

        /// <summary>
        /// Gives a builder receiver without running a Java constructor.
        /// </summary>
        private static AMClaimSet.Builder Builder() => FromJava<AMClaimSet.Builder>("com/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder");

        /// <summary>
        /// setAud appears twice, once with null and once with a one-element array; both must reach
        /// the same Java member.
        /// </summary>
        public static TheoryData<string, Action> NullAndArrayArguments => new()
        {
            {
                "com/caldeza/mobileEnablement/tlcmFeature/model/VTLError.<init>(Ljava/lang/String;Ljava/lang/String;Lcom/caldeza/mobileEnablement/tlcmFeature/model/VTLErrorType;Ljava/lang/String;)V",
                () => _ = new VTLError(null!, null!, null!, null)
            },
            {
                "com/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder.setAuthorization(Lcom/caldeza/mobileEnablement/dms/model/Auth;)Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;",
                () => Builder().SetAuthorization(null!)
            },
            {
                "com/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder.setAud([Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;",
                () => Builder().SetAud(null!)
            },
            {
                "com/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder.setAud([Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;",
                () => Builder().SetAud(new[] { "https://issuer" })
            },
            {
                "com/caldeza/mobileEnablement/service/BaseServiceKt.buildEndpoint([Ljava/lang/String;)Lcom/caldeza/mobileFoundation/dataProvider/Endpoint;",
                () => BaseServiceKt.BuildEndpoint(null)
            },
        };

        /// <summary>Null arguments go to Java as null references, arrays as Java arrays, and the clean-up after the call lets Java's failure through.</summary>
        [Theory]
        [MemberData(nameof(NullAndArrayArguments))]
        public void ArgumentsAreMarshalledAndReleasedAroundTheJavaCall(string javaMember, Action call)
        {
            // Reaching the Java member at all shows the arguments were marshalled, and getting
            // Java's exception, not another one, shows the clean-up let it through.
            var e = Assert.Throws<UnsupportedOperationException>(call);
            Assert.StartsWith(javaMember + ":", e.Message);
        }
    }
}
