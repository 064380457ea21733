// Stand-in for the type manager of Mono.Android/Java.Interop: maps Java names to the managed types registered
// for them ([Register]) and turns a handle into its managed peer, creating the right peer or Invoker through its
// (IntPtr, JniHandleOwnership) constructor when the handle has none yet.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace Java.Interop
{
    internal static class JavaPeers
    {
        private static readonly object Gate = new();
        private static readonly Dictionary<string, Type> TypesByName = new();
        private static readonly HashSet<Assembly> Scanned = new();

        public static RegisterAttribute? RegisterOf(MemberInfo member)
        {
            var register = member.GetCustomAttribute<RegisterAttribute>(false);
            if (register == null && member is MethodInfo { IsSpecialName: true } accessor && accessor.DeclaringType != null)
            {
                var property = accessor.DeclaringType
                    .GetProperties(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                    .FirstOrDefault(p => p.GetMethod == accessor || p.SetMethod == accessor);
                register = property?.GetCustomAttribute<RegisterAttribute>(false);
            }
            return register;
        }

        public static bool IsJavaInterface(Type type)
            => type.IsInterface && type.GetCustomAttribute<RegisterAttribute>(false) != null;

        /// <summary>
        /// The Java name of a managed type: its [Register] name, or for a type without one the name a Java callable
        /// wrapper gets (lower-cased namespace as the package).
        /// </summary>
        public static string JavaNameOf(Type type)
        {
            var register = type.GetCustomAttribute<RegisterAttribute>(false);
            if (register != null)
                return register.Name;
            var name = type.IsNested ? JavaNameOf(type.DeclaringType!) + "_" + type.Name : type.Name;
            if (type.IsNested)
                return name;
            return string.IsNullOrEmpty(type.Namespace) ? name : type.Namespace!.ToLowerInvariant().Replace('.', '/') + "/" + name;
        }

        /// <summary>The managed type registered under a Java name: an interface or class before its Invoker.</summary>
        public static Type? FindManagedType(string javaName)
        {
            lock (Gate)
            {
                if (TypesByName.TryGetValue(javaName, out var known))
                    return known;
                ScanNewAssemblies();
                return TypesByName.TryGetValue(javaName, out known) ? known : null;
            }
        }

        private static void ScanNewAssemblies()
        {
            var platform = typeof(Java.Lang.Object).Assembly;
            var platformName = platform.GetName().Name;
            bool UsesPlatform(Assembly a) => a == platform || a.GetReferencedAssemblies().Any(r => r.Name == platformName);
            var loaded = new List<Assembly>();
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies().Where(a => !Scanned.Contains(a)))
            {
                if (UsesPlatform(assembly))
                    loaded.Add(assembly);
                else
                    Scanned.Add(assembly);
            }
            // Binding assemblies that nothing has touched yet are loaded too, as the app's type maps would list them.
            for (var i = 0; i < loaded.Count; i++)
            {
                foreach (var reference in loaded[i].GetReferencedAssemblies())
                {
                    if (reference.Name == platformName || loaded.Any(a => a.GetName().Name == reference.Name) || Scanned.Any(a => a.GetName().Name == reference.Name))
                        continue;
                    try
                    {
                        var assembly = Assembly.Load(reference);
                        if (UsesPlatform(assembly))
                            loaded.Add(assembly);
                    }
                    catch (Exception e) when (e is System.IO.IOException or BadImageFormatException)
                    {
                    }
                }
            }
            foreach (var assembly in loaded)
            {
                if (!Scanned.Add(assembly))
                    continue;
                Type?[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types;
                }
                foreach (var type in types)
                {
                    if (type == null || type.ContainsGenericParameters || !typeof(IJavaObject).IsAssignableFrom(type))
                        continue;
                    var register = type.GetCustomAttribute<RegisterAttribute>(false);
                    if (register == null)
                        continue;
                    if (!TypesByName.TryGetValue(register.Name, out var previous) || Rank(type) > Rank(previous))
                        TypesByName[register.Name] = type;
                }
            }
        }

        private static int Rank(Type type) => type.IsInterface ? 3 : type.Name.EndsWith("Invoker", StringComparison.Ordinal) ? 1 : 2;

        /// <summary>The Invoker of an interface or abstract class: the type its [Register] connector names, or Name+"Invoker".</summary>
        public static Type? InvokerOf(Type type)
        {
            var register = type.GetCustomAttribute<RegisterAttribute>(false);
            if (!string.IsNullOrEmpty(register?.Connector))
                return type.Assembly.GetType(register!.Connector!) ?? Type.GetType(register.Connector!);
            return type.Assembly.GetType(type.FullName + "Invoker");
        }

        /// <summary>
        /// The managed peer of a handle, as Java.Lang.Object.GetObject gives it: the registered peer when it is of the
        /// wanted type; otherwise a new one of the most derived registered type of the object's Java class (or the
        /// wanted type, or its Invoker), made with the (IntPtr, JniHandleOwnership) constructor.
        /// </summary>
        public static object? GetObject(IntPtr handle, JniHandleOwnership transfer, Type targetType)
        {
            if (handle == IntPtr.Zero)
                return null;
            var existing = Java.Lang.PeerTable.Lookup(handle);
            if (existing != null && targetType.IsInstanceOfType(existing))
            {
                if (transfer != JniHandleOwnership.DoNotTransfer)
                    InProcessJvm.DeleteRef(handle);
                return existing;
            }

            Type? type = null;
            for (var c = InProcessJvm.ClassOf(handle); c != null && type == null; c = c.Super)
                if (c.ManagedType is { IsInterface: false } candidate)
                    type = candidate;
            if (type == null || !targetType.IsAssignableFrom(type))
                type = targetType;
            if (type.IsInterface || type.IsAbstract)
                type = InvokerOf(type) ?? throw new NotSupportedException($"Unable to find Invoker for type '{type.FullName}'.");

            var constructor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null)
                ?? throw new NotSupportedException($"Unable to activate instance of type {type} from native handle 0x{handle:x}.");
            object peer;
            try
            {
                peer = constructor.Invoke(new object[] { handle, transfer });
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
            // The handle keeps mapping to the peer that was there first, as the runtime keeps the first registered peer.
            if (existing != null)
                Java.Lang.PeerTable.Register(handle, existing);
            return peer;
        }
    }
}
