/*
 * Argument guards that return the checked value on success, so they can be used inline in
 * assignments, and on failure throw ArgumentException or a subclass naming the parameter. Each
 * public check is marked for aggressive inlining while its throw sits in a separate non-inlined
 * helper, keeping the inlined path to a compare and a branch. The enum check relies on the
 * per-type cache in EnumHelpers.
 */
#nullable enable

namespace Prirotra
{
    using System;
    using System.Collections.Immutable;
    using System.Runtime.CompilerServices;


    internal static class Argv
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double IsFinite(double value, string paramName)
        {
            if (!IsFiniteImpl(value))
                ThrowValueIsNotFinite(paramName);

            return value;
        }

        /// <summary>
        /// Clears the sign bit and compares against an exponent of all ones: finite values stay
        /// below it, while infinities and NaN have that exponent and fail. E.g. 1.0 is
        /// 0x3FF0000000000000 and passes; positive infinity is 0x7FF0000000000000, equal to the
        /// bound, and fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static bool IsFiniteImpl(double value) =>
            (BitConverter.DoubleToInt64Bits(value) & ~(1L << 63)) < (0x7FFL << 52);

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ThrowValueIsNotFinite(string paramName) =>
            throw new ArgumentException("Value must be finite.", paramName);

        /// <summary>
        /// Throws ArgumentOutOfRangeException for values not declared in TEnum; with a [Flags] enum
        /// the call fails inside EnumHelpers instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static TEnum IsDefined<TEnum>(TEnum value, string paramName)
            where TEnum : struct, Enum
        {
            if (!EnumHelpers.IsDefined(value))
                ThrowEnumIsNotDefined(paramName, typeof(TEnum));

            return value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ThrowEnumIsNotDefined(string paramName, Type enumType) =>
            throw new ArgumentOutOfRangeException(paramName, $"Value is not a member of ‘{enumType.FullName}’.");

        /// <summary>
        /// Catches a default ImmutableArray, whose backing array is null; an empty but initialized
        /// array passes.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ImmutableArray<T> IsInitialized<T>(ImmutableArray<T> value, string paramName)
        {
            if (value.IsDefault)
                ThrowCollectionIsNotInitialized(paramName);

            return value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ThrowCollectionIsNotInitialized(string paramName) =>
            throw new ArgumentException("Collection cannot be uninitialized.", paramName);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static T NotNull<T>(T value, string paramName) where T: class
        {
            if (value is null)
                ThrowObjectIsNull(paramName);

            return value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ThrowObjectIsNull(string paramName) =>
            throw new ArgumentNullException(paramName);

        /// <summary>
        /// Throws inline with only a generic message, unlike the other checks.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void Require(bool condition, string paramName)
        {
            if (!condition)
                throw new ArgumentException("Value failed precondition checks.", paramName);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string NotNullOrEmpty(string value, string paramName)
        {
            // An empty string fails as well, and both cases throw ArgumentException rather than
            // ArgumentNullException.
            if (string.IsNullOrEmpty(value))
                ThrowStringIsNull(paramName);

            return value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ThrowStringIsNull(string paramName) =>
            throw new ArgumentException("String cannot be null or empty.", paramName);
    }
}
