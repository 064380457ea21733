// Stand-in for Mono.Android's Android.Runtime.RegisterAttribute: ties a managed type or member to its Java name
// and JNI signature, and names the connector through which Java calls a C# override. The stand-in JVM reads it
// to find managed types by Java name and to dispatch Java calls to C# (Java.Interop/InProcessJvm.cs).
using System;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
            Name = name;
        }

        public RegisterAttribute(string name, string signature, string connector)
            : this(name)
        {
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }

        public string? Signature { get; set; }

        public string? Connector { get; set; }

        public bool DoNotGenerateAcw { get; set; }
    }
}
