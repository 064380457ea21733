// Stand-in for Mono.Android's Android.Runtime.JavaSet<T>: an ICollection<T> over a java.util.HashSet that lives in
// the in-process JVM model (its elements are Java references; an element is added once, compared by its managed
// value), so a set handed to or taken from Java is the same Java object on both sides.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
    [Register("java/util/HashSet", DoNotGenerateAcw = true)]
    public partial class JavaSet<T> : Java.Lang.Object, ICollection<T>
    {
        public JavaSet(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        private List<IntPtr> Items => InProcessJvm.Get(Handle).Value as List<IntPtr>
            ?? throw new InvalidCastException($"'{InProcessJvm.ClassOf(Handle).Name}' is not a java.util.Set");

        public static ICollection<T>? FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
                return null;
            if (Java.Lang.PeerTable.Lookup(handle) is ICollection<T> peer)
            {
                if (transfer != JniHandleOwnership.DoNotTransfer)
                    JNIEnv.DeleteLocalRef(handle);
                return peer;
            }
            return new JavaSet<T>(handle, transfer);
        }

        public static IntPtr ToLocalJniHandle(ICollection<T>? items)
        {
            if (items == null)
                return IntPtr.Zero;
            if (items is JavaSet<T> set)
                return JNIEnv.ToLocalJniHandle(set);
            var elements = items.Distinct().Select(item => JavaConvert.ToLocalJniHandle(item)).ToList();
            return InProcessJvm.NewInstance(InProcessJvm.ClassForName("java/util/HashSet"), elements);
        }

        private static T Value(IntPtr element) => (T)JavaConvert.FromJniHandle(element, typeof(T))!;

        /// <summary>
        /// Membership is a linear scan that compares each element, converted back to T, by .NET
        /// default equality; Add, Contains and Remove all rely on it, while Java's HashSet, which
        /// Mono.Android's JavaSet calls into, hashes and compares by the Java elements' hashCode
        /// and equals.
        /// </summary>
        private int IndexOf(T item) => Items.FindIndex(element => EqualityComparer<T>.Default.Equals(Value(element), item));

        public int Count => Items.Count;

        public bool IsReadOnly => false;

        public void Add(T item)
        {
            if (!Contains(item))
                Items.Add(JavaConvert.ToLocalJniHandle(item));
        }

        public bool Remove(T item)
        {
            var index = IndexOf(item);
            if (index < 0)
                return false;
            var items = Items;
            var old = items[index];
            items.RemoveAt(index);
            InProcessJvm.DeleteRef(old);
            return true;
        }

        public void Clear()
        {
            var items = Items;
            foreach (var element in items)
                InProcessJvm.DeleteRef(element);
            items.Clear();
        }

        public bool Contains(T item) => IndexOf(item) >= 0;

        public void CopyTo(T[] array, int arrayIndex)
        {
            foreach (var item in this)
                array[arrayIndex++] = item;
        }

        public IEnumerator<T> GetEnumerator()
        {
            var items = Items;
            for (var i = 0; i < items.Count; i++)
                yield return Value(items[i]);
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
