using Android.Runtime;
using Com.Caldeza.Sce.Common.Interfaces;
using Com.Caldeza.Sce.Common.Repository;
using Com.Caldeza.Sce.Support.Shared.Interfaces;
using Com.Caldeza.Sce.Virtualcard.Shared.Interfaces;
using Com.Caldeza.Sce.Virtualcard.Shared.Mock;
using Com.Caldeza.Sce.Virtualcard.Shared.Model;
using Java.Lang;
using JObject = Java.Lang.Object;
using Xunit;

namespace Expenses.Tests.Bindings
{
    /// <summary>The binding library 006 joined to the stand-in JNI layer.</summary>
    public class BindingJobTests
    {
        [Fact]
        public void NameScreeningCallbackImplAsJavaHandsItOverRunsItsCallbacksIntoItsJavaClass()
        {
            // The Java library creates its NameScreeningCallbackImpl and passes it on as a NameScreeningCallback.
            var handle = JNIEnv.AllocObject(JNIEnv.FindClass("com/caldeza/sce/virtualcard/shared/mock/NameScreeningCallbackImpl"));
            // The first wrap with TransferLocalRef creates the managed peer. It comes out as the
            // concrete NameScreeningCallbackImpl, not as an interface invoker.
            var callback = JObject.GetObject<INameScreeningCallback>(handle, JniHandleOwnership.TransferLocalRef);

            var impl = Assert.IsType<NameScreeningCallbackImpl>(callback);
            // Wrapping the same handle again returns that same peer instead of a second wrapper.
            Assert.Same(impl, JObject.GetObject<INameScreeningCallback>(handle, JniHandleOwnership.DoNotTransfer));
            Assert.True(JNIEnv.IsInstanceOf(handle, JNIEnv.FindClass("com/caldeza/sce/virtualcard/shared/interfaces/NameScreeningCallback")));

            // Its callbacks dispatch to the Java class's own implementation, and so does its constructor.
            var dismissed = Assert.Throws<UnsupportedOperationException>(() => impl.OnDismissCompleted());
            Assert.StartsWith("com/caldeza/sce/virtualcard/shared/mock/NameScreeningCallbackImpl.onDismissCompleted()V:", dismissed.Message);
            var saved = Assert.Throws<UnsupportedOperationException>(() => impl.OnSaveNameScreeningSuccess());
            Assert.StartsWith("com/caldeza/sce/virtualcard/shared/mock/NameScreeningCallbackImpl.onSaveNameScreeningSuccess()V:", saved.Message);
            // The constructor also reaches Java, through <init>()V.
            var created = Assert.Throws<UnsupportedOperationException>(() => new NameScreeningCallbackImpl());
            Assert.StartsWith("com/caldeza/sce/virtualcard/shared/mock/NameScreeningCallbackImpl.<init>()V:", created.Message);
        }

        [Fact]
        public void CallsIntoBoundClassesEndAtTheJavaMemberTheirRegisterAttributeNames()
        {
            // In the signature, Z is the bool and the L...; part is the NameScreeningDetails
            // argument; the null is passed through.
            var constructed = Assert.Throws<UnsupportedOperationException>(() => new GetNameScreeningResponse(true, null));
            Assert.StartsWith("com/caldeza/sce/virtualcard/shared/model/GetNameScreeningResponse.<init>(ZLcom/caldeza/sce/virtualcard/shared/model/NameScreeningDetails;)V:", constructed.Message);

            var handle = JNIEnv.AllocObject(JNIEnv.FindClass("com/caldeza/sce/common/repository/CommonRepositoryImpl"));
            var repository = Assert.IsType<CommonRepositoryImpl>(JObject.GetObject<ICommonRepository>(handle, JniHandleOwnership.TransferLocalRef));
            // GetJobStatus binds a Kotlin suspend function, so a Continuation is the last Java
            // parameter and the return type is Object.
            var called = Assert.Throws<UnsupportedOperationException>(() => repository.GetJobStatus(null, "job-7", null));
            Assert.StartsWith("com/caldeza/sce/common/repository/CommonRepositoryImpl.getJobStatus(Lcom/caldeza/sce/common/model/QueuedJobType;Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;:", called.Message);
        }

        [Fact]
        public void JavaCallsTheAppsEulaCallbackThroughItsInvokersConnectors()
        {
            // A C# class implementing the bound interface gets a Java object that is an instance
            // of that interface, and Java calls on it land in the C# methods.
            var callback = new RecordingEulaCallback();
            var callbackClass = JNIEnv.FindClass("com/caldeza/sce/support/shared/interfaces/EulaCallback");
            Assert.True(JNIEnv.IsInstanceOf(callback.Handle, callbackClass));

            JNIEnv.CallVoidMethod(callback.Handle, JNIEnv.GetMethodID(callbackClass, "declineEula", "()V"));
            JNIEnv.CallVoidMethod(callback.Handle, JNIEnv.GetMethodID(callbackClass, "acceptEula", "()V"));

            // Calls arrive in the order Java made them; CloseEula is never called.
            Assert.Equal(new[] { "declined", "accepted" }, callback.Calls);
        }

        private sealed class RecordingEulaCallback : JObject, IEulaCallback
        {
            public List<string> Calls { get; } = new();

            public void AcceptEula() => Calls.Add("accepted");

            public void CloseEula() => Calls.Add("closed");

            public void DeclineEula() => Calls.Add("declined");
        }
    }
}
