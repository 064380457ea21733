// Stand-in for Mono.Android's Android.OS.Bundle: a string-keyed bag of values (saved state, fragment arguments).
using System.Collections.Generic;

namespace Android.OS
{
    public sealed partial class Bundle : Java.Lang.Object
    {
        private readonly Dictionary<string, object?> _values = new();

        public Bundle()
        {
        }

        public bool IsEmpty => _values.Count == 0;

        public int Size() => _values.Count;

        public bool ContainsKey(string? key) => key != null && _values.ContainsKey(key);

        public void Remove(string? key)
        {
            if (key != null)
                _values.Remove(key);
        }

        public void PutString(string? key, string? value) => _values[key ?? string.Empty] = value;

        public string? GetString(string? key) => _values.GetValueOrDefault(key ?? string.Empty) as string;

        public void PutInt(string? key, int value) => _values[key ?? string.Empty] = value;

        public int GetInt(string? key, int defaultValue = 0) =>
            _values.GetValueOrDefault(key ?? string.Empty) is int i ? i : defaultValue;

        public void PutBoolean(string? key, bool value) => _values[key ?? string.Empty] = value;

        public bool GetBoolean(string? key, bool defaultValue = false) =>
            _values.GetValueOrDefault(key ?? string.Empty) is bool b ? b : defaultValue;
    }
}
