/*
 * Argument guards that return the checked value, so a check can sit inline in an assignment or a
 * constructor call. Each check is a small, aggressively inlined test. The exception is built in a
 * separate non-inlined helper, which keeps the inlined code short.
 */
using System.Collections.Immutable;
using System.Runtime.CompilerServices;

namespace Prirotra
{
    internal static class Argv
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double IsFinite(double value, string paramName)
        {
            // Rejects NaN and both infinities.
            if (!double.IsFinite(value))
            {
                ThrowValueIsNotFinite(paramName);
            }

            return value;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static TEnum IsDefined<TEnum>(TEnum value, string paramName)
            where TEnum : struct, Enum
        {
            // Checks against the cached set of declared values from EnumHelpers, so combined or
            // cast values that are not declared members fail.
            if (!value.IsDefined())
            {
                ThrowEnumIsNotDefined(paramName, typeof(TEnum));
            }

            return value;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ImmutableArray<T> IsInitialized<T>(ImmutableArray<T> value, string paramName)
        {
            // Only default(ImmutableArray) fails; an empty but initialized array passes.
            if (value.IsDefault)
            {
                ThrowCollectionIsNotInitialized(paramName);
            }

            return value;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static T NotNull<T>(T value, string paramName)
            where T : class
        {
            if (value is null)
            {
                ThrowObjectIsNull(paramName);
            }

            return value;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void Require(bool condition, string paramName)
        {
            if (!condition)
            {
                // Throws directly, without a helper, and returns nothing, so unlike the other
                // guards it cannot be used inline.
                throw new ArgumentException("Value failed precondition checks.", paramName);
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string NotNullOrEmpty(string value, string paramName)
        {
            // Null and empty both throw ArgumentException, not ArgumentNullException.
            if (string.IsNullOrEmpty(value))
            {
                ThrowStringIsNull(paramName);
            }

            return value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ThrowValueIsNotFinite(string paramName) =>
            throw new ArgumentException("Value must be finite.", paramName);

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ThrowEnumIsNotDefined(string paramName, Type enumType) =>
            throw new ArgumentOutOfRangeException(paramName, "Value is not a member of ‘" + enumType.FullName + "’.");

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ThrowCollectionIsNotInitialized(string paramName) =>
            throw new ArgumentException("Collection cannot be uninitialized.", paramName);

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ThrowObjectIsNull(string paramName) =>
            throw new ArgumentNullException(paramName);

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ThrowStringIsNull(string paramName) =>
            throw new ArgumentException("String cannot be null or empty.", paramName);
    }
}
