// Stand-in for Mono.Android's Android.Runtime.JavaList<T>: an IList<T> over a java.util.ArrayList that lives in
// the in-process JVM model, so a list handed to or taken from Java is the same Java object on both sides.
using System;
using System.Collections;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime
{
    [Register("java/util/ArrayList", DoNotGenerateAcw = true)]
    public partial class JavaList<T> : Java.Lang.Object, IList<T>
    {
        public JavaList(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        private List<IntPtr> Items => InProcessJvm.Get(Handle).Value as List<IntPtr>
            ?? throw new InvalidCastException($"'{InProcessJvm.ClassOf(Handle).Name}' is not a java.util.List");

        internal static IntPtr NewJavaList(IEnumerable<T> items)
        {
            var elements = new List<IntPtr>();
            foreach (var item in items)
                elements.Add(JavaConvert.ToLocalJniHandle(item));
            return InProcessJvm.NewInstance(InProcessJvm.ClassForName("java/util/ArrayList"), elements);
        }

        public static IList<T>? FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
                return null;
            if (Java.Lang.PeerTable.Lookup(handle) is IList<T> peer)
            {
                if (transfer != JniHandleOwnership.DoNotTransfer)
                    JNIEnv.DeleteLocalRef(handle);
                return peer;
            }
            return new JavaList<T>(handle, transfer);
        }

        public static IntPtr ToLocalJniHandle(IList<T>? items)
        {
            if (items == null)
                return IntPtr.Zero;
            if (items is JavaList<T> list)
                return JNIEnv.ToLocalJniHandle(list);
            return NewJavaList(items);
        }

        private static T Value(IntPtr element) => (T)JavaConvert.FromJniHandle(element, typeof(T))!;

        public T this[int index]
        {
            get => Value(Items[index]);
            set
            {
                var items = Items;
                var old = items[index];
                items[index] = JavaConvert.ToLocalJniHandle(value);
                InProcessJvm.DeleteRef(old);
            }
        }

        public int Count => Items.Count;

        public bool IsReadOnly => false;

        public void Add(T item) => Items.Add(JavaConvert.ToLocalJniHandle(item));

        public void Insert(int index, T item) => Items.Insert(index, JavaConvert.ToLocalJniHandle(item));

        public void RemoveAt(int index)
        {
            var items = Items;
            var old = items[index];
            items.RemoveAt(index);
            InProcessJvm.DeleteRef(old);
        }

        public bool Remove(T item)
        {
            var index = IndexOf(item);
            if (index < 0)
                return false;
            RemoveAt(index);
            return true;
        }

        public void Clear()
        {
            var items = Items;
            foreach (var element in items)
                InProcessJvm.DeleteRef(element);
            items.Clear();
        }

        /// <summary>
        /// Elements are converted back and compared with EqualityComparer&lt;T&gt;.Default.
        /// Mono.Android's JavaList calls the Java list's indexOf, which compares by Java equals.
        /// </summary>
        public int IndexOf(T item)
        {
            var items = Items;
            for (var i = 0; i < items.Count; i++)
                if (EqualityComparer<T>.Default.Equals(Value(items[i]), item))
                    return i;
            return -1;
        }

        public bool Contains(T item) => IndexOf(item) >= 0;

        public void CopyTo(T[] array, int arrayIndex)
        {
            var items = Items;
            for (var i = 0; i < items.Count; i++)
                array[arrayIndex + i] = Value(items[i]);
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
