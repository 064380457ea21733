// Stand-in for the JVM behind JNI and Java.Interop: an in-process model of Java classes and objects.
// Objects live in a table keyed by handle (handles come from Java.Lang.PeerTable, so they never clash with the
// handles of managed peers); a class is known by its JNI name and by the managed type registered for it.
// Java code runs only where the stand-in has it: the methods of a Java callable wrapper (a C# class seen from
// Java) go to their C# overrides through the connector named in [Register], and java.lang.Object's
// constructor. Anything else would be Java code of a bound library, which is not here, so it throws
// Java.Lang.UnsupportedOperationException naming the Java class and member.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;
using Java.Lang;

namespace Java.Interop
{
    /// <summary>A Java class: its JNI name, the managed type registered for it, and where it sits in the hierarchy.</summary>
    internal sealed class JvmClass
    {
        private IntPtr _handle;
        private JvmClass? _super;
        private bool _superKnown;
        private JvmClass[]? _interfaces;
        private Dictionary<string, (string Connector, Type Declarer)>? _overrides;

        internal JvmClass(string name, Type? managedType, bool isManagedSubclass)
        {
            Name = name;
            ManagedType = managedType;
            IsManagedSubclass = isManagedSubclass;
        }

        public string Name { get; }

        /// <summary>The binding (or C#) type registered under this Java name, when there is one.</summary>
        public Type? ManagedType { get; }

        /// <summary>True for the Java callable wrapper of a C# class: its overridden methods run C# code.</summary>
        public bool IsManagedSubclass { get; }

        /// <summary>The java.lang.Class object of this class (pinned in the table).</summary>
        public IntPtr Handle
        {
            get
            {
                if (_handle == IntPtr.Zero)
                    _handle = InProcessJvm.NewClassObject(this);
                return _handle;
            }
        }

        public JvmClass? Super
        {
            get
            {
                if (!_superKnown)
                {
                    _super = FindSuper();
                    _superKnown = true;
                }
                return _super;
            }
        }

        public JvmClass[] Interfaces => _interfaces ??= ManagedType == null
            ? Array.Empty<JvmClass>()
            : ManagedType.GetInterfaces().Where(JavaPeers.IsJavaInterface).Select(InProcessJvm.ClassFor).ToArray();

        private JvmClass? FindSuper()
        {
            if (Name == "java/lang/Object")
                return null;
            if (ManagedType is { IsInterface: false } type)
            {
                for (var b = type.BaseType; b != null; b = b.BaseType)
                    if (typeof(IJavaObject).IsAssignableFrom(b))
                        return InProcessJvm.ClassFor(b);
            }
            return InProcessJvm.ClassForName("java/lang/Object");
        }

        public bool IsAssignableTo(JvmClass other)
        {
            if (ReferenceEquals(this, other) || other.Name == "java/lang/Object")
                return true;
            if (Interfaces.Any(i => ReferenceEquals(i, other)))
                return true;
            return Super?.IsAssignableTo(other) == true;
        }

        /// <summary>
        /// The connector of the C# method that overrides or implements the Java method name+signature, as the
        /// Java callable wrapper registers it. Only methods written in C# count: an interface method whose
        /// implementation is inherited from a bound class runs that class's Java code.
        /// </summary>
        public (string Connector, Type Declarer)? FindOverride(string name, string signature)
        {
            if (!IsManagedSubclass || ManagedType == null)
                return null;
            _overrides ??= CollectOverrides(ManagedType);
            return _overrides.TryGetValue(name + signature, out var found) ? found : null;
        }

        private static Dictionary<string, (string, Type)> CollectOverrides(Type type)
        {
            var map = new Dictionary<string, (string, Type)>();
            void Add(MethodInfo declared, Type declarer)
            {
                var register = JavaPeers.RegisterOf(declared);
                if (register?.Signature != null && !string.IsNullOrEmpty(register.Connector))
                    map.TryAdd(register.Name + register.Signature, (register.Connector!, declarer));
            }

            foreach (var iface in type.GetInterfaces().Where(JavaPeers.IsJavaInterface))
            {
                var mapping = type.GetInterfaceMap(iface);
                for (var i = 0; i < mapping.InterfaceMethods.Length; i++)
                {
                    var implementer = mapping.TargetMethods[i].DeclaringType;
                    if (implementer != null && InProcessJvm.ClassFor(implementer).IsManagedSubclass)
                        Add(mapping.InterfaceMethods[i], iface);
                }
            }
            foreach (var method in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (!method.IsVirtual || method.DeclaringType == null || !InProcessJvm.ClassFor(method.DeclaringType).IsManagedSubclass)
                    continue;
                var root = method.GetBaseDefinition();
                if (root != method && root.DeclaringType != null)
                    Add(root, root.DeclaringType);
            }
            return map;
        }

        public override string ToString() => Name;
    }

    /// <summary>An object in the table that the JVM side holds: its class, its Java-side value and its JNI references.</summary>
    internal sealed class JvmObject
    {
        public JvmObject(JvmClass type, object? value)
        {
            Class = type;
            Value = value;
        }

        public JvmClass Class { get; }

        /// <summary>string, boxed primitive, JvmArray, List of element handles, map entries, or a JvmClass.</summary>
        public object? Value { get; }

        public int References;

        public bool Pinned;
    }

    /// <summary>A Java array: a primitive array, or an IntPtr[] of element references.</summary>
    internal sealed class JvmArray
    {
        public JvmArray(System.Array data)
        {
            Data = data;
        }

        public System.Array Data { get; }
    }

    internal static class InProcessJvm
    {
        private static readonly object Gate = new();
        private static readonly Dictionary<string, JvmClass> ClassesByName = new();
        private static readonly Dictionary<Type, JvmClass> ClassesByType = new();
        private static readonly Dictionary<IntPtr, JvmObject> Objects = new();
        private static readonly Dictionary<IntPtr, (JvmClass Class, string Name, string Signature)> Members = new();
        private static readonly Dictionary<(string, Type), Delegate> Connectors = new();

        // Classes

        public static JvmClass ClassForName(string name)
        {
            lock (Gate)
            {
                if (ClassesByName.TryGetValue(name, out var known))
                    return known;
            }
            var type = JavaPeers.FindManagedType(name);
            return Intern(name, type, type != null && IsWrapperOf(type));
        }

        public static JvmClass ClassFor(Type type)
        {
            lock (Gate)
            {
                if (ClassesByType.TryGetValue(type, out var known))
                    return known;
            }
            var name = JavaPeers.JavaNameOf(type);
            JvmClass result;
            lock (Gate)
                ClassesByName.TryGetValue(name, out result!);
            result ??= Intern(name, JavaPeers.FindManagedType(name) ?? type, IsWrapperOf(type));
            lock (Gate)
                ClassesByType[type] = result;
            return result;
        }

        private static JvmClass Intern(string name, Type? type, bool isManagedSubclass)
        {
            lock (Gate)
            {
                if (!ClassesByName.TryGetValue(name, out var result))
                    ClassesByName[name] = result = new JvmClass(name, type, isManagedSubclass);
                return result;
            }
        }

        /// <summary>A C# type gets a Java callable wrapper unless it binds a Java type (DoNotGenerateAcw, or the platform's own types).</summary>
        private static bool IsWrapperOf(Type type)
        {
            if (type.IsInterface || type.Assembly == typeof(Java.Lang.Object).Assembly)
                return false;
            var register = type.GetCustomAttribute<RegisterAttribute>(false);
            return register == null || !register.DoNotGenerateAcw;
        }

        public static JvmClass ClassFromHandle(IntPtr handle)
            => Get(handle).Value as JvmClass ?? throw new ArgumentException($"JNI reference 0x{handle:x} is not a java.lang.Class", nameof(handle));

        public static JvmClass ClassOf(IntPtr handle) => Get(handle).Class;

        // Objects and references

        internal static IntPtr NewClassObject(JvmClass type)
        {
            var handle = PeerTable.NewHandle();
            var entry = new JvmObject(ClassForName("java/lang/Class"), type) { Pinned = true };
            lock (Gate)
                Objects[handle] = entry;
            return handle;
        }

        /// <summary>A new object of the given class, returned as a local reference.</summary>
        public static IntPtr NewInstance(JvmClass type, object? value)
        {
            var handle = PeerTable.NewHandle();
            lock (Gate)
                Objects[handle] = new JvmObject(type, value) { References = 1 };
            return handle;
        }

        /// <summary>
        /// The object behind a handle. An object a managed peer created (Java.Lang.Object's own constructor takes
        /// a handle from PeerTable) enters the table on first use, with the class of the peer's type.
        /// </summary>
        public static JvmObject Get(IntPtr handle)
        {
            lock (Gate)
            {
                if (Objects.TryGetValue(handle, out var entry))
                    return entry;
            }
            var peer = handle == IntPtr.Zero ? null : PeerTable.Lookup(handle);
            if (peer == null)
                throw new ArgumentException($"JNI reference 0x{handle:x} does not refer to a live object", nameof(handle));
            var created = new JvmObject(ClassFor(peer.GetType()), peer is Java.Lang.String s ? s.ToString() : null);
            lock (Gate)
            {
                if (Objects.TryGetValue(handle, out var raced))
                    return raced;
                Objects[handle] = created;
            }
            return created;
        }

        public static IntPtr NewRef(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return IntPtr.Zero;
            var entry = Get(handle);
            lock (Gate)
                entry.References++;
            return handle;
        }

        /// <summary>Drops one reference; an object no reference and no peer holds leaves the table.</summary>
        public static void DeleteRef(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return;
            lock (Gate)
            {
                if (!Objects.TryGetValue(handle, out var entry))
                    return;
                entry.References--;
                if (entry.References <= 0 && !entry.Pinned && PeerTable.Lookup(handle) == null)
                    Objects.Remove(handle);
            }
        }

        public static string StringOf(IntPtr handle)
            => Get(handle).Value as string ?? throw new InvalidCastException($"'{ClassOf(handle).Name}' is not java/lang/String");

        // Members

        public static IntPtr NewMemberId(IntPtr type, string name, string signature)
        {
            var id = PeerTable.NewHandle();
            var owner = ClassFromHandle(type);
            lock (Gate)
                Members[id] = (owner, name, signature);
            return id;
        }

        public static (JvmClass Class, string Name, string Signature) Member(IntPtr id)
        {
            lock (Gate)
                return Members.TryGetValue(id, out var member) ? member : throw new ArgumentException($"0x{id:x} is not a method or field ID", nameof(id));
        }

        /// <summary>The number of parameters and the return type code of a JNI method signature.</summary>
        public static (int Count, char Return) ParseSignature(string signature)
        {
            var count = 0;
            var i = signature.IndexOf('(') + 1;
            if (i == 0)
                return (0, signature.Length > 0 ? signature[0] : 'V');
            while (signature[i] != ')')
            {
                while (signature[i] == '[')
                    i++;
                i = signature[i] == 'L' ? signature.IndexOf(';', i) + 1 : i + 1;
                count++;
            }
            return (count, signature[i + 1]);
        }

        /// <summary>Reads the jvalue slots (8 bytes each) of a JValue* or JniArgumentValue* buffer.</summary>
        public static unsafe long[] ReadArguments(string signature, void* parameters)
        {
            var count = ParseSignature(signature).Count;
            if (count == 0)
                return Array.Empty<long>();
            if (parameters == null)
                throw new ArgumentNullException(nameof(parameters), $"{signature} takes {count} arguments");
            var slots = (long*)parameters;
            var result = new long[count];
            for (var i = 0; i < count; i++)
                result[i] = slots[i];
            return result;
        }

        // Running Java code

        private static UnsupportedOperationException NotHere(JvmClass type, string member)
            => new($"{type.Name}.{member}: Java code of a bound library, which the stand-in JVM does not run");

        /// <summary>new C(args): only java.lang.Object's constructor runs here.</summary>
        public static IntPtr NewObject(JvmClass type, string signature, long[] args)
        {
            if (type.Name == "java/lang/Object" && signature == "()V")
                return NewInstance(type, null);
            throw NotHere(type, "<init>" + signature);
        }

        /// <summary>An instance with no constructor run (JNI AllocObject).</summary>
        public static IntPtr AllocObject(JvmClass type) => NewInstance(type, null);

        /// <summary>
        /// The constructor of a Java callable wrapper: it calls the same constructor of the nearest Java superclass,
        /// and the managed peer is already attached, so nothing is activated.
        /// </summary>
        public static void RunWrapperConstructor(IntPtr self, string signature, long[] args)
        {
            var type = ClassOf(self);
            while (type.IsManagedSubclass && type.Super != null)
                type = type.Super;
            if (type.Name == "java/lang/Object" && signature == "()V")
                return;
            throw NotHere(type, "<init>" + signature);
        }

        /// <summary>
        /// A virtual call: the most derived C# override of a Java callable wrapper runs; else the Java code of the
        /// object's nearest Java class would run, which is not here.
        /// </summary>
        public static object? CallVirtual(IntPtr self, string name, string signature, long[] args)
        {
            var type = ClassOf(self);
            for (; type.IsManagedSubclass && type.Super != null; type = type.Super)
            {
                var target = type.FindOverride(name, signature);
                if (target != null)
                    return CallConnector(target.Value.Connector, target.Value.Declarer, self, args);
            }
            throw NotHere(type, name + signature);
        }

        public static object? CallNonvirtual(JvmClass type, IntPtr self, string name, string signature, long[] args)
        {
            if (type.IsManagedSubclass && type.FindOverride(name, signature) is { } target)
                return CallConnector(target.Connector, target.Declarer, self, args);
            throw NotHere(type, name + signature);
        }

        public static object? CallStatic(JvmClass type, string name, string signature, long[] args)
            => throw NotHere(type, name + signature);

        public static IntPtr GetStaticObjectField(JvmClass type, string name, string signature)
            => throw NotHere(type, name + ":" + signature);

        /// <summary>Calls the native method a connector ("GetXHandler[:Type, Assembly]") registers, as Java would.</summary>
        private static object? CallConnector(string connector, Type declarer, IntPtr self, long[] args)
        {
            var handler = Connector(connector, declarer);
            var parameters = handler.GetType().GetMethod("Invoke")!.GetParameters();
            var values = new object?[parameters.Length];
            values[0] = JNIEnv.Handle;
            values[1] = self;
            for (var i = 2; i < parameters.Length; i++)
                values[i] = FromSlot(args[i - 2], parameters[i].ParameterType);
            try
            {
                return handler.DynamicInvoke(values);
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        private static Delegate Connector(string connector, Type declarer)
        {
            lock (Gate)
            {
                if (Connectors.TryGetValue((connector, declarer), out var known))
                    return known;
            }
            var colon = connector.IndexOf(':');
            var methodName = colon < 0 ? connector : connector.Substring(0, colon);
            var owner = colon < 0 ? declarer : Type.GetType(connector.Substring(colon + 1), throwOnError: true)!;
            var getter = owner.GetMethod(methodName, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)
                ?? throw new MissingMethodException(owner.FullName, methodName);
            var handler = (Delegate)getter.Invoke(null, null)!;
            lock (Gate)
                Connectors[(connector, declarer)] = handler;
            return handler;
        }

        private static object FromSlot(long slot, Type type)
        {
            if (type == typeof(IntPtr)) return new IntPtr(slot);
            if (type == typeof(int)) return (int)slot;
            if (type == typeof(bool)) return (byte)slot != 0;
            if (type == typeof(long)) return slot;
            if (type == typeof(double)) return BitConverter.Int64BitsToDouble(slot);
            if (type == typeof(float)) return BitConverter.Int32BitsToSingle((int)slot);
            if (type == typeof(short)) return (short)slot;
            if (type == typeof(sbyte)) return (sbyte)slot;
            if (type == typeof(char)) return (char)slot;
            throw new NotSupportedException($"JNI parameter of type {type}");
        }
    }
}
