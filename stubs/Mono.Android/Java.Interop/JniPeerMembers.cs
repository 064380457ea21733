// Stand-in for Java.Interop's JniPeerMembers, JniType, JniObjectReference and JniArgumentValue: the generated
// bindings reach Java through these. Here they talk to the in-process JVM model (InProcessJvm) instead of a JVM.
using System;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop
{
    /// <summary>
    /// Only Local and Global are defined here. Java.Interop also defines Invalid as 0 and
    /// WeakGlobal, so the Type of a default reference has no named value in this stub.
    /// </summary>
    public enum JniObjectReferenceType
    {
        Local = 1,
        Global = 2,
    }

    /// <summary>A JNI reference as Java.Interop hands it out: the handle of an object in the in-process table.</summary>
    public readonly struct JniObjectReference
    {
        internal JniObjectReference(IntPtr handle, JniObjectReferenceType type)
        {
            Handle = handle;
            Type = type;
        }

        public IntPtr Handle { get; }

        public JniObjectReferenceType Type { get; }
    }

    /// <summary>One JNI argument (a jvalue): 8 bytes holding a primitive or a reference.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public struct JniArgumentValue
    {
        [FieldOffset(0)] private readonly bool z;
        [FieldOffset(0)] private readonly int i;
        [FieldOffset(0)] private readonly long j;
        [FieldOffset(0)] private readonly double d;
        [FieldOffset(0)] private readonly IntPtr l;

        /// <summary>
        /// Constructors exist here only for bool, int, long, double and IntPtr. Java.Interop's
        /// JniArgumentValue also has constructors for sbyte, char, short, float and for references.
        /// </summary>
        public JniArgumentValue(bool value) { this = default; z = value; }

        public JniArgumentValue(int value) { this = default; i = value; }

        public JniArgumentValue(long value) { this = default; j = value; }

        public JniArgumentValue(double value) { this = default; d = value; }

        public JniArgumentValue(IntPtr value) { this = default; l = value; }
    }

    /// <summary>A Java class as Java.Interop sees it: a global reference to the java.lang.Class object.</summary>
    public sealed class JniType
    {
        internal JniType(JvmClass type)
        {
            Class = type;
        }

        internal JvmClass Class { get; }

        public JniObjectReference PeerReference => new(Class.Handle, JniObjectReferenceType.Global);
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = false)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters)
        {
            TypeParameters = typeParameters;
        }

        public string[] TypeParameters { get; }
    }

    /// <summary>
    /// The members of one Java class, reached by "name.signature" strings as the generated code writes them.
    /// </summary>
    public partial class JniPeerMembers
    {
        private JniType? _type;

        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            InstanceMethods = new JniInstanceMethods(this);
            StaticMethods = new JniStaticMethods(this);
            StaticFields = new JniStaticFields(this);
        }

        public string JniPeerTypeName { get; }

        public Type ManagedPeerType { get; }

        public JniType JniPeerType => _type ??= new JniType(InProcessJvm.ClassForName(JniPeerTypeName));

        public JniInstanceMethods InstanceMethods { get; }

        public JniStaticMethods StaticMethods { get; }

        public JniStaticFields StaticFields { get; }

        private static (string Name, string Signature) Split(string encodedMember)
        {
            var dot = encodedMember.IndexOf('.');
            if (dot < 0)
                throw new ArgumentException($"'{encodedMember}' is not of the form name.signature", nameof(encodedMember));
            return (encodedMember.Substring(0, dot), encodedMember.Substring(dot + 1));
        }

        private static IntPtr HandleOf(IJavaPeerable self)
        {
            var handle = ((IJavaObject)self).Handle;
            if (handle == IntPtr.Zero)
                throw new ObjectDisposedException(self.GetType().FullName);
            return handle;
        }

        /// <summary>
        /// Only the return kinds listed below are offered. Java.Interop has a Nonvirtual, Abstract
        /// and Virtual method for each primitive kind, for Object and for Void.
        /// </summary>
        public sealed unsafe class JniInstanceMethods
        {
            private readonly JniPeerMembers _members;

            internal JniInstanceMethods(JniPeerMembers members)
            {
                _members = members;
            }

            /// <summary>
            /// For the bound type itself this runs the Java constructor; for a managed subclass it allocates an
            /// instance of the subclass's Java callable wrapper, whose constructor runs in FinishCreateInstance.
            /// </summary>
            public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
            {
                var args = InProcessJvm.ReadArguments(constructorSignature, parameters);
                IntPtr handle = declaringType == _members.ManagedPeerType
                    ? InProcessJvm.NewObject(_members.JniPeerType.Class, constructorSignature, args)
                    : InProcessJvm.AllocObject(InProcessJvm.ClassFor(declaringType));
                return new JniObjectReference(handle, JniObjectReferenceType.Local);
            }

            public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
            {
                if (self.GetType() == _members.ManagedPeerType)
                    return;
                var args = InProcessJvm.ReadArguments(constructorSignature, parameters);
                InProcessJvm.RunWrapperConstructor(HandleOf(self), constructorSignature, args);
            }

            private object? Nonvirtual(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                var (name, signature) = Split(encodedMember);
                var target = HandleOf(self);
                return InProcessJvm.CallNonvirtual(_members.JniPeerType.Class, target, name, signature, InProcessJvm.ReadArguments(signature, parameters));
            }

            /// <summary>An abstract (interface) method: dispatched on the object's runtime class.</summary>
            private object? Abstract(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                var (name, signature) = Split(encodedMember);
                var target = HandleOf(self);
                return InProcessJvm.CallVirtual(target, name, signature, InProcessJvm.ReadArguments(signature, parameters));
            }

            /// <summary>
            /// A virtual method: dispatched on the runtime class for an instance of the bound type itself; from a
            /// managed subclass (its override already ran in C#, or calls base) the declaring class's Java code runs.
            /// </summary>
            private object? Virtual(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => self.GetType() == _members.ManagedPeerType
                    ? Abstract(encodedMember, self, parameters)
                    : Nonvirtual(encodedMember, self, parameters);

            public JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => new((IntPtr)Nonvirtual(encodedMember, self, parameters)!, JniObjectReferenceType.Local);

            public void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Nonvirtual(encodedMember, self, parameters);

            public bool InvokeNonvirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => (bool)Nonvirtual(encodedMember, self, parameters)!;

            public int InvokeNonvirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => (int)Nonvirtual(encodedMember, self, parameters)!;

            public long InvokeNonvirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => (long)Nonvirtual(encodedMember, self, parameters)!;

            public float InvokeNonvirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => (float)Nonvirtual(encodedMember, self, parameters)!;

            public double InvokeNonvirtualDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => (double)Nonvirtual(encodedMember, self, parameters)!;

            public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => new((IntPtr)Abstract(encodedMember, self, parameters)!, JniObjectReferenceType.Local);

            public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Abstract(encodedMember, self, parameters);

            public bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => (bool)Abstract(encodedMember, self, parameters)!;

            public double InvokeAbstractDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => (double)Abstract(encodedMember, self, parameters)!;

            public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Virtual(encodedMember, self, parameters);
        }

        /// <summary>
        /// Only static methods returning Object or Void are offered. Java.Interop has one for every
        /// return kind.
        /// </summary>
        public sealed unsafe class JniStaticMethods
        {
            private readonly JniPeerMembers _members;

            internal JniStaticMethods(JniPeerMembers members)
            {
                _members = members;
            }

            public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters)
            {
                var (name, signature) = Split(encodedMember);
                var result = InProcessJvm.CallStatic(_members.JniPeerType.Class, name, signature, InProcessJvm.ReadArguments(signature, parameters));
                return new JniObjectReference((IntPtr)result!, JniObjectReferenceType.Local);
            }

            public void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters)
            {
                var (name, signature) = Split(encodedMember);
                InProcessJvm.CallStatic(_members.JniPeerType.Class, name, signature, InProcessJvm.ReadArguments(signature, parameters));
            }
        }

        /// <summary>
        /// Only object field reads are offered. Java.Interop also gets and sets static fields of
        /// every primitive kind.
        /// </summary>
        public sealed class JniStaticFields
        {
            private readonly JniPeerMembers _members;

            internal JniStaticFields(JniPeerMembers members)
            {
                _members = members;
            }

            public JniObjectReference GetObjectValue(string encodedMember)
            {
                var (name, signature) = Split(encodedMember);
                return new JniObjectReference(InProcessJvm.GetStaticObjectField(_members.JniPeerType.Class, name, signature), JniObjectReferenceType.Local);
            }
        }
    }
}
