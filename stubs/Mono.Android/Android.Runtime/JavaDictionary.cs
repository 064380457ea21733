// Stand-in for Mono.Android's Android.Runtime.JavaDictionary<K,V>: an IDictionary<K,V> over a java.util.HashMap
// that lives in the in-process JVM model (its entries are Java references; keys compare by their managed values).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
    [Register("java/util/HashMap", DoNotGenerateAcw = true)]
    public partial class JavaDictionary<K, V> : Java.Lang.Object, IDictionary<K, V>
    {
        public JavaDictionary(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        private List<KeyValuePair<IntPtr, IntPtr>> Entries => InProcessJvm.Get(Handle).Value as List<KeyValuePair<IntPtr, IntPtr>>
            ?? throw new InvalidCastException($"'{InProcessJvm.ClassOf(Handle).Name}' is not a java.util.Map");

        public static IDictionary<K, V>? FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
                return null;
            if (Java.Lang.PeerTable.Lookup(handle) is IDictionary<K, V> peer)
            {
                if (transfer != JniHandleOwnership.DoNotTransfer)
                    JNIEnv.DeleteLocalRef(handle);
                return peer;
            }
            return new JavaDictionary<K, V>(handle, transfer);
        }

        public static IntPtr ToLocalJniHandle(IDictionary<K, V>? dictionary)
        {
            if (dictionary == null)
                return IntPtr.Zero;
            if (dictionary is JavaDictionary<K, V> map)
                return JNIEnv.ToLocalJniHandle(map);
            var entries = dictionary
                .Select(e => new KeyValuePair<IntPtr, IntPtr>(JavaConvert.ToLocalJniHandle(e.Key), JavaConvert.ToLocalJniHandle(e.Value)))
                .ToList();
            return InProcessJvm.NewInstance(InProcessJvm.ClassForName("java/util/HashMap"), entries);
        }

        private static K KeyOf(KeyValuePair<IntPtr, IntPtr> entry) => (K)JavaConvert.FromJniHandle(entry.Key, typeof(K))!;

        private static V ValueOf(KeyValuePair<IntPtr, IntPtr> entry) => (V)JavaConvert.FromJniHandle(entry.Value, typeof(V))!;

        /// <summary>
        /// Lookup here is a linear scan that converts each key back and compares it with
        /// EqualityComparer&lt;K&gt;.Default. Mono.Android's JavaDictionary calls the HashMap's own
        /// methods, so keys there compare by Java equals and hashCode.
        /// </summary>
        private int Find(K key)
        {
            var entries = Entries;
            for (var i = 0; i < entries.Count; i++)
                if (EqualityComparer<K>.Default.Equals(KeyOf(entries[i]), key))
                    return i;
            return -1;
        }

        private void Release(KeyValuePair<IntPtr, IntPtr> entry)
        {
            InProcessJvm.DeleteRef(entry.Key);
            InProcessJvm.DeleteRef(entry.Value);
        }

        public V this[K key]
        {
            get
            {
                var index = Find(key);
                if (index < 0)
                    throw new KeyNotFoundException();
                return ValueOf(Entries[index]);
            }
            set
            {
                var entry = new KeyValuePair<IntPtr, IntPtr>(JavaConvert.ToLocalJniHandle(key), JavaConvert.ToLocalJniHandle(value));
                var index = Find(key);
                if (index < 0)
                {
                    Entries.Add(entry);
                    return;
                }
                Release(Entries[index]);
                Entries[index] = entry;
            }
        }

        public ICollection<K> Keys => Entries.Select(KeyOf).ToList();

        public ICollection<V> Values => Entries.Select(ValueOf).ToList();

        public int Count => Entries.Count;

        public bool IsReadOnly => false;

        public void Add(K key, V value)
        {
            if (Find(key) >= 0)
                throw new ArgumentException("An item with the same key has already been added.", nameof(key));
            this[key] = value;
        }

        public void Add(KeyValuePair<K, V> item) => Add(item.Key, item.Value);

        public bool ContainsKey(K key) => Find(key) >= 0;

        public bool Contains(KeyValuePair<K, V> item)
            => TryGetValue(item.Key, out var value) && EqualityComparer<V>.Default.Equals(value, item.Value);

        public bool TryGetValue(K key, out V value)
        {
            var index = Find(key);
            value = index < 0 ? default! : ValueOf(Entries[index]);
            return index >= 0;
        }

        public bool Remove(K key)
        {
            var index = Find(key);
            if (index < 0)
                return false;
            Release(Entries[index]);
            Entries.RemoveAt(index);
            return true;
        }

        public bool Remove(KeyValuePair<K, V> item) => Contains(item) && Remove(item.Key);

        public void Clear()
        {
            foreach (var entry in Entries)
                Release(entry);
            Entries.Clear();
        }

        public void CopyTo(KeyValuePair<K, V>[] array, int arrayIndex)
        {
            foreach (var entry in Entries)
                array[arrayIndex++] = new KeyValuePair<K, V>(KeyOf(entry), ValueOf(entry));
        }

        /// <summary>
        /// Keys, values and enumeration here follow insertion order, whereas a real HashMap yields
        /// its entries in hash-bucket order.
        /// </summary>
        public IEnumerator<KeyValuePair<K, V>> GetEnumerator()
        {
            foreach (var entry in Entries.ToList())
                yield return new KeyValuePair<K, V>(KeyOf(entry), ValueOf(entry));
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
