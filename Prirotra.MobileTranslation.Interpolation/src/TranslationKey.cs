namespace Prirotra.MobileTranslation.Interpolation
{
    using System;

    /// <summary>
    /// Represents a key when localizing a string.
    /// </summary>
    public struct TranslationKey
    {
        private readonly string _value;

        /// <summary>
        /// Initializes a new instance of the <see cref="TranslationKey"/> struct.
        /// </summary>
        public TranslationKey(string value)
        {
            _value = value;
        }

        /// <summary>
        /// Converts the key into a string value.
        /// </summary>
        public static implicit operator string(TranslationKey key)
        {
            return key._value;
        }

        /// <summary>
        /// Appends a sub key to the key, separated by a dot.
        /// </summary>
        public static TranslationKey operator +(TranslationKey key, string subKey)
        {
            // The key goes through the implicit string conversion, so "Menu" + "Title" gives
            // "Menu.Title"; a default key with a null value gives ".Title".
            return new TranslationKey($"{key}.{subKey}");
        }

        /// <summary>
        /// Converts the key to a string value.
        /// </summary>
        public override string ToString()
        {
            return _value;
        }

        /// <summary>
        /// Indicates whether some other TranslationKey is equal to this instance.
        /// </summary>
        public bool Equals(TranslationKey other)
        {
            // Two default keys with null values compare equal.
            return string.Equals(_value, other._value, StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Indicates whether some other object is a string or TranslationKey and is equal to this instance.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            // Equality with plain text runs one way only: the string's own Equals never sees a
            // TranslationKey, so key.Equals("a") can be true while "a".Equals(key) is false.
            if (obj is string)
            {
                return string.Equals(_value, (string)obj, StringComparison.InvariantCultureIgnoreCase);
            }

            if (obj is TranslationKey)
            {
                var other = (TranslationKey)obj;
                return Equals(other);
            }

            return false;
        }

        /// <summary>
        /// Returns the HashCode representation of the TranslationKey instance.
        /// </summary>
        public override int GetHashCode()
        {
            // Uses the same comparer as Equals, so keys differing only in case ("Menu.Title",
            // "menu.title") hash alike and land in the same dictionary bucket; a null value hashes
            // to 0.
            return _value == null ? 0 : StringComparer.InvariantCultureIgnoreCase.GetHashCode(_value);
        }
    }
}
