/*
 * Runs the bound listener implementors and bound members through JNI. The first test attaches
 * handlers to three listener implementors and fires each callback once. One callback goes through
 * a raw JNI method call on the Java handle, and the rest go through interface wrappers built from
 * handles. It checks that each event carries the constructor's sender, the Tlcm object and the
 * response or error, in call order. The theory calls bound members, each of which ends in an
 * UnsupportedOperationException whose message starts with the JNI member it named: class, member
 * name and descriptor.
 */
using Android.Runtime;
using Com.Caldeza.MobileEnablement.Dms.Model;
using Com.Caldeza.MobileEnablement.Service;
using Com.Caldeza.MobileEnablement.TlcmFeature;
using Com.Caldeza.MobileEnablement.TlcmFeature.Model;
using Java.Lang;
using JObject = Java.Lang.Object;
using Xunit;

namespace Expenses.Tests.PushProvBindings
{
    /// <summary>The binding library 009 joined to the stand-in JNI layer.</summary>
    public class PushProvBindingJobTests
    {
        /// <summary>A Java object of a bound class, as the Java library hands one over.</summary>
        internal static T FromJava<T>(string javaClass) where T : class, IJavaObject
            => JObject.GetObject<T>(JNIEnv.AllocObject(JNIEnv.FindClass(javaClass)), JniHandleOwnership.TransferLocalRef)!;

        /// <summary>The TLCM interface the Java library reports with; none of its calls are made here.</summary>
        internal sealed class Tlcm : JObject, ICaldezaTLCMInterface
        {
            /// <summary>
            /// The Tlcm methods throw; a Tlcm object is used only as an argument that the events
            /// must hand back unchanged.
            /// </summary>
            public void Initialize(IVTLInitialisationListener listener) => throw new NotSupportedException();

            public void ListTokenDetails(VTLListTokenDetailsRequest request, IVTLTokenDetailsListener listener) => throw new NotSupportedException();

            public void UpdateTokenStatus(VTLUpdateTokenStatusRequest request, IVTLUpdateTokenStatusListener listener) => throw new NotSupportedException();
        }

        [Fact]
        public void TlcmListenersRaiseTheirEventsWithTheSenderTheInterfaceAndTheResponseOrError()
        {
            var sender = new object();
            var tlcm = new Tlcm();
            // FromJava allocates the Java object with AllocObject, so no Java constructor runs,
            // and TransferLocalRef gives the local reference to the C# wrapper.
            var error = FromJava<VTLError>("com/caldeza/mobileEnablement/tlcmFeature/model/VTLError");
            var initResponse = FromJava<VTLInitResponse>("com/caldeza/mobileEnablement/tlcmFeature/model/VTLInitResponse");
            var tokens = FromJava<VTLTokenDetailsResponse>("com/caldeza/mobileEnablement/tlcmFeature/model/VTLTokenDetailsResponse");
            // The list keeps events in the order they were raised, which the Assert.Collection
            // below relies on.
            var raised = new List<(object? Sender, EventArgs Args)>();
            void Record(object? s, EventArgs e) => raised.Add((s, e));

            // The sender given here is the one every event of this implementor reports, not the
            // listener itself.
            var init = new IVTLInitialisationListenerImplementor(sender);
            init.InitialisationSuccessHandler += Record;
            init.InitialisationFailureHandler += Record;
            var details = new IVTLTokenDetailsListenerImplementor(sender);
            details.ListTokenDetailsSuccessHandler += Record;
            details.ListTokenDetailsFailureHandler += Record;
            var status = new IVTLUpdateTokenStatusListenerImplementor(sender);
            status.UpdateTokenStatusSuccessHandler += Record;
            status.UpdateTokenStatusFailureHandler += Record;

            // The Java library holds each listener by its Java reference and calls back on it.
            var initListener = JObject.GetObject<IVTLInitialisationListener>(init.Handle, JniHandleOwnership.DoNotTransfer)!;
            // The method ID is looked up on the Java listener interface with its JNI signature, so
            // the call at 288 goes through JNI dispatch to the implementor's Java handle instead
            // of through a C# interface call.
            var initialised = JNIEnv.GetMethodID(JNIEnv.FindClass("com/caldeza/mobileEnablement/tlcmFeature/VTLInitialisationListener"), "initialisationSuccess",
                "(Lcom/caldeza/mobileEnablement/tlcmFeature/CaldezaTLCMInterface;Lcom/caldeza/mobileEnablement/tlcmFeature/model/VTLInitResponse;)V");
            // DoNotTransfer leaves the implementor owning its handle; the wrapper only borrows it.
            var detailsListener = JObject.GetObject<IVTLTokenDetailsListener>(details.Handle, JniHandleOwnership.DoNotTransfer)!;
            var statusListener = JObject.GetObject<IVTLUpdateTokenStatusListener>(status.Handle, JniHandleOwnership.DoNotTransfer)!;
            // Each JValue passes the Java reference of its object, so the C# peers tlcm and
            // initResponse must come back as the same instances.
            JNIEnv.CallVoidMethod(init.Handle, initialised, new JValue(tlcm), new JValue(initResponse));
            initListener.InitialisationFailure(tlcm, error);
            detailsListener.ListTokenDetailsSuccess(tlcm, tokens);
            detailsListener.ListTokenDetailsFailure(tlcm, error);
            // The update-status success callback has no response, so its event args carry only the
            // interface, as checked at 301.
            statusListener.UpdateTokenStatusSuccess(tlcm);
            statusListener.UpdateTokenStatusFailure(tlcm, error);

            Assert.All(raised, r => Assert.Same(sender, r.Sender));
            // Assert.Collection checks both the count (six) and the order: init success and
            // failure, then details, then status.
            Assert.Collection(raised.Select(r => r.Args),
                a => { var e = Assert.IsType<InitialisationSuccessEventArgs>(a); Assert.Same(tlcm, e.TlcmInterface); Assert.Same(initResponse, e.Response); },
                a => { var e = Assert.IsType<InitialisationFailureEventArgs>(a); Assert.Same(tlcm, e.TlcmInterface); Assert.Same(error, e.Error); },
                a => { var e = Assert.IsType<ListTokenDetailsSuccessEventArgs>(a); Assert.Same(tlcm, e.TlcmInterface); Assert.Same(tokens, e.Response); },
                a => { var e = Assert.IsType<ListTokenDetailsFailureEventArgs>(a); Assert.Same(tlcm, e.TlcmInterface); Assert.Same(error, e.Error); },
                a => Assert.Same(tlcm, Assert.IsType<UpdateTokenStatusSuccessEventArgs>(a).TlcmInterface),
                a => { var e = Assert.IsType<UpdateTokenStatusFailureEventArgs>(a); Assert.Same(tlcm, e.TlcmInterface); Assert.Same(error, e.Error); });
        }

        /// <summary>
        /// Each entry pairs the expected JNI member text with a call that reaches it; fields appear
        /// as Class.NAME:type and methods as Class.name(args)return.
        /// </summary>
        public static TheoryData<string, Action> BoundCalls => new()
        {
            {
                "com/caldeza/mobileEnablement/tlcmFeature/CaldezaTLCMInterfaceFactory.INSTANCE:Lcom/caldeza/mobileEnablement/tlcmFeature/CaldezaTLCMInterfaceFactory;",
                () => _ = CaldezaTLCMInterfaceFactory.Instance
            },
            {
                "com/caldeza/mobileEnablement/tlcmFeature/CaldezaTLCMInterfaceFactory.createTLCMInterface()Lcom/caldeza/mobileEnablement/tlcmFeature/CaldezaTLCMInterface;",
                () => FromJava<CaldezaTLCMInterfaceFactory>("com/caldeza/mobileEnablement/tlcmFeature/CaldezaTLCMInterfaceFactory").CreateTLCMInterface()
            },
            {
                "com/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder.<init>()V",
                () => _ = new AMClaimSet.Builder()
            },
            {
                "com/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder.setSub(Ljava/lang/String;)Lcom/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder;",
                () => FromJava<AMClaimSet.Builder>("com/caldeza/mobileEnablement/dms/model/AMClaimSet$Builder").SetSub("device-7")
            },
            {
                "com/caldeza/mobileEnablement/service/environments.INSTANCE:Lcom/caldeza/mobileEnablement/service/environments;",
                () => _ = Environments.Instance
            },
            {
                "com/caldeza/mobileEnablement/service/EnvironmentConfigurationKt.generateDfpSessionId()Ljava/lang/String;",
                () => EnvironmentConfigurationKt.GenerateDfpSessionId()
            },
        };

        [Theory]
        [MemberData(nameof(BoundCalls))]
        public void CallsIntoBoundClassesEndAtTheJavaMemberTheirRegisterAttributeNames(string javaMember, Action call)
        {
            // The call into Java throws UnsupportedOperationException, and its message starts with
            // the member that was invoked.
            var e = Assert.Throws<UnsupportedOperationException>(call);
            // Adding ":" makes the whole member text match, so a longer member name sharing the
            // same prefix would fail.
            Assert.StartsWith(javaMember + ":", e.Message);
        }
    }
}
