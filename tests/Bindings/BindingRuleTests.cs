using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;
using Com.Caldeza.Sce.Approvals.Shared.Interfaces;
using Com.Caldeza.Sce.Approvals.Shared.Model;
using Com.Caldeza.Sce.Common.Interfaces;
using Com.Caldeza.Sce.Mileage.Viewmodel;
using Com.Caldeza.Sce.Virtualcard.Shared.Interfaces;
using Java.Lang;
using Kotlin.Jvm.Functions;
using Xunit;
using JObject = Java.Lang.Object;

namespace Expenses.Tests.Bindings
{
    /// <summary>The rules the binding's Java-to-C# paths rest on: Invoker checks, argument conversion, overrides.</summary>
    public class BindingRuleTests
    {
        /// <summary>Android registers a listener's native methods through the connectors, and wraps Java objects in the Invokers.</summary>
        [Theory]
        [InlineData("AndroidNativeBindingLibrary")]
        [InlineData("PushProvAndroidBindingLib")]
        public void EveryConnectorAndInvokerThatARegisterAttributeNamesExists(string assemblyName)
        {
            // Loaded by name, so each binding assembly must be referenced by the tests and copied
            // with them.
            var assembly = Assembly.Load(assemblyName);
            var missing = new List<string>();
            foreach (var type in assembly.GetTypes())
            {
                // A type's Register connector names an invoker type, looked up by full name in the
                // same assembly.
                var invoker = type.GetCustomAttribute<RegisterAttribute>(false)?.Connector;
                if (!string.IsNullOrEmpty(invoker) && assembly.GetType(invoker) == null)
                    missing.Add(invoker);
                // DeclaredOnly checks each member once, on the type that declares it.
                foreach (var member in type.GetMembers(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    var connector = member.GetCustomAttribute<RegisterAttribute>(false)?.Connector;
                    if (string.IsNullOrEmpty(connector))
                        continue;
                    // A member connector is either a handler name on the same type or
                    // "handler:type". The text after the colon is an assembly-qualified name that
                    // Type.GetType resolves.
                    var colon = connector.IndexOf(':');
                    var owner = colon < 0 ? type : Type.GetType(connector[(colon + 1)..]);
                    var handler = colon < 0 ? connector : connector[..colon];
                    // The handler must be a static parameterless method. An owner type that does
                    // not resolve also counts as missing.
                    if (owner?.GetMethod(handler, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes) == null)
                        missing.Add(connector);
                }
            }

            // Misses are collected first so that one failure lists them all.
            Assert.Empty(missing);
        }

        [Fact]
        public void AnInvokerRefusesAJavaObjectThatDoesNotImplementItsInterface()
        {
            // A java.lang.String handle is a live object whose class lacks the interface.
            var text = JNIEnv.NewString("not a callback");

            var refused = Assert.Throws<InvalidCastException>(() => JObject.GetObject<INameScreeningCallback>(text, JniHandleOwnership.DoNotTransfer));

            Assert.Equal("Unable to convert instance of type 'java.lang.String' to type 'com.caldeza.sce.virtualcard.shared.interfaces.NameScreeningCallback'.", refused.Message);
            // A zero handle gives null rather than an exception.
            Assert.Null(JObject.GetObject<INameScreeningCallback>(IntPtr.Zero, JniHandleOwnership.DoNotTransfer));
        }

        [Fact]
        public void ApprovalDetailCallbackConnectorsConvertJavasArgumentsForTheCSharpCallback()
        {
            var callback = new RecordingDetailCallback();
            var type = JNIEnv.GetObjectClass(callback.Handle);
            // Two Integer boxes in a java.util.List, which the connector must hand over as
            // IList<Integer>.
            var images = JavaList<Integer>.ToLocalJniHandle(new List<Integer> { new(4), new(9) });

            JNIEnv.CallVoidMethod(callback.Handle, JNIEnv.GetMethodID(type, "manageTransactionStatusChange", "(Ljava/lang/String;Z)V"),
                new JValue(JNIEnv.NewString("Approved")), new JValue(true));
            JNIEnv.CallVoidMethod(callback.Handle, JNIEnv.GetMethodID(type, "onAttachmentClick", "(Ljava/util/List;I)V"),
                new JValue(images), new JValue(1));
            // messages and p4 are null Java references. The callback prints them as "-", giving
            // "comments Comments - 2 T-1 - False".
            JNIEnv.CallVoidMethod(callback.Handle, JNIEnv.GetMethodID(type, "viewCommentsPage", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/Integer;Z)V"),
                new JValue(JNIEnv.NewString("Comments")), new JValue(IntPtr.Zero), new JValue(new Integer(2)), new JValue(JNIEnv.NewString("T-1")), new JValue(IntPtr.Zero), new JValue(false));

            // Each entry shows a Java argument type converted: String to string, Z to bool, List
            // to IList<Integer>, and Integer to Integer or null.
            Assert.Equal(new[] { "status Approved True", "attachments 4,9 at 1", "comments Comments - 2 T-1 - False" }, callback.Calls);
        }

        [Fact]
        public void TranslationServiceConnectorHandsOverJavasMapAndReturnsTheText()
        {
            var service = new GreetingTranslations();
            // The dictionary crosses as a java.util.Map and must reach C# as IDictionary.
            var args = JavaDictionary<string, string>.ToLocalJniHandle(new Dictionary<string, string> { ["name"] = "Ada" });
            var translate = JNIEnv.GetMethodID(JNIEnv.GetObjectClass(service.Handle), "Translate", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)Ljava/lang/String;");

            // testValue is a null reference, so the C# side falls back to "Hello".
            var text = JNIEnv.CallObjectMethod(service.Handle, translate, new JValue(JNIEnv.NewString("greeting")), new JValue(args), new JValue(IntPtr.Zero));

            // TransferLocalRef lets GetString take over the returned local reference.
            Assert.Equal("greeting: Hello Ada", JNIEnv.GetString(text, JniHandleOwnership.TransferLocalRef));
        }

        [Fact]
        public void JavaReachesACSharpOverrideOfABoundViewModelAndOnlyThat()
        {
            // Java creates the C# subclass (its Java callable wrapper); the runtime activates its C# peer.
            var handle = JNIEnv.AllocObject(JNIEnv.FindClass("expenses/tests/RouteViewModel"));
            // The peer is activated through RouteViewModel's (IntPtr, JniHandleOwnership)
            // constructor; without it, Java could not create the C# object.
            var model = Assert.IsType<RouteViewModel>(JObject.GetObject<MileageBaseViewModel>(handle, JniHandleOwnership.TransferLocalRef));
            var type = JNIEnv.GetObjectClass(handle);

            // fetchRouteInfo is overridden in C#, so this call reaches FetchRouteInfo and counts
            // one fetch.
            JNIEnv.CallVoidMethod(handle, JNIEnv.GetMethodID(type, "fetchRouteInfo", "(Lkotlin/jvm/functions/Function0;)V"), new JValue(IntPtr.Zero));
            var inherited = Assert.Throws<UnsupportedOperationException>(() =>
                JNIEnv.CallVoidMethod(handle, JNIEnv.GetMethodID(type, "setMileageDetails", "(Lcom/caldeza/sce/mileage/model/MileageDetails;)V"), new JValue(IntPtr.Zero)));

            Assert.Equal(1, model.Fetches);
            Assert.StartsWith("com/caldeza/sce/mileage/viewmodel/MileageBaseViewModel.setMileageDetails(Lcom/caldeza/sce/mileage/model/MileageDetails;)V:", inherited.Message);
        }

        /// <summary>
        /// This Java name must match the one passed to FindClass above.
        /// </summary>
        [Register("expenses/tests/RouteViewModel")]
        private sealed class RouteViewModel : MileageBaseViewModel
        {
            public RouteViewModel(IntPtr handle, JniHandleOwnership transfer)
                : base(handle, transfer)
            {
            }

            public int Fetches { get; private set; }

            /// <summary>
            /// This is the only override, so it is the only Java call expected to reach C#.
            /// </summary>
            public override void FetchRouteInfo(IFunction0? onComplete) => Fetches++;
        }

        private sealed class GreetingTranslations : JObject, ITranslationService
        {
            /// <summary>
            /// args! relies on the caller passing a map with a "name" key. A null testValue gives
            /// "Hello".
            /// </summary>
            public string Translate(string key, IDictionary<string, string>? args, string? testValue)
                => $"{key}: {testValue ?? "Hello"} {args!["name"]}";
        }

        private sealed class RecordingDetailCallback : JObject, IApprovalDetailCallback
        {
            public List<string> Calls { get; } = new();

            public void LaunchInAppReview() => Calls.Add("review");

            public void ManageTransactionStatusChange(string? message, bool shouldTriggerPagePop)
                => Calls.Add($"status {message} {shouldTriggerPagePop}");

            public void OnAttachmentClick(IList<Integer>? images, int selectedImageIndex)
                => Calls.Add($"attachments {string.Join(",", images!.Select(i => i.IntValue()))} at {selectedImageIndex}");

            public void OnTransactionDeclined(string? transactionRef, int workflowRule, int approvalId)
                => Calls.Add($"declined {transactionRef} {workflowRule} {approvalId}");

            public void OnViewSpendWizardClick(string? transactionRef, string? accountNum, LinkedSpendWizard? spendWizard, IRunnable? onFinishedLoading)
                => Calls.Add($"wizard {transactionRef}");

            public void ViewCommentsPage(string? title, string? messages, Integer? p2, string? transactionRef, Integer? p4, bool readOnly)
                => Calls.Add($"comments {title} {messages ?? "-"} {p2?.IntValue()} {transactionRef} {p4?.IntValue().ToString() ?? "-"} {readOnly}");
        }
    }
}
