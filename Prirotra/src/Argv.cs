/*
 * Guard helpers check arguments and return them unchanged, so a caller can check and assign in one
 * expression. Each public check does its fast test inline. On failure it calls a separate
 * non-inlined helper that throws, which keeps the throw code out of the caller's inlined body. The
 * checks cover finite doubles, defined enum values (through EnumHelpers), initialized immutable
 * arrays, non-null references and non-empty strings, plus a general boolean precondition. Where
 * the name parameter is optional, the compiler fills it with the caller's argument text.
 */
using System;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using JetBrains.Annotations;

namespace Prirotra
{
    internal static class Argv
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double IsFinite(double value, [NotNull] [InvokerParameterName] string paramName)
        {
            // A failed check throws ArgumentException naming paramName; otherwise value comes back
            // exactly as passed.
            if (!IsFiniteImpl(value))
                ThrowValueIsNotFinite(paramName);

            return value;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [Pure]
        private static bool IsFiniteImpl(double value)
        {
            // Clearing the sign bit and comparing with the all-ones exponent pattern rejects both
            // infinities and every NaN: 1.0 is 0x3FF0000000000000, below the limit, while +∞
            // equals it and any NaN lies above it.
            return (BitConverter.DoubleToInt64Bits(value) & 0x7FFFFFFFFFFFFFFF) < 0x7FF0000000000000;
        }

        /// <summary>
        /// Kept out of line so that inlined callers stay small; the annotation tells JetBrains
        /// analysis that this method never returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ContractAnnotation("=> halt")]
        private static void ThrowValueIsNotFinite([NotNull] string paramName)
        {
            throw new ArgumentException("Value must be finite.", paramName);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static TEnum IsDefined<TEnum>(TEnum value, [NotNull] [InvokerParameterName] string paramName)
            where TEnum : struct, Enum
        {
            // The lookup uses a per-type set of declared values; for an enum marked with
            // FlagsAttribute, the set's type initializer fails here instead.
            if (!EnumHelpers.IsDefined(value))
                ThrowEnumIsNotDefined(paramName, typeof(TEnum));

            return value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [ContractAnnotation("=> halt")]
        private static void ThrowEnumIsNotDefined([NotNull] string paramName, [NotNull] Type enumType)
        {
            throw new ArgumentOutOfRangeException(paramName, $"Value is not a member of ‘{enumType.FullName}’.");
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ImmutableArray<T> IsInitialized<T>(this ImmutableArray<T> arg, [InvokerParameterName] [CallerArgumentExpression("arg")] string? name = null)
        {
            // IsDefault is true only for a default ImmutableArray that wraps no array; an empty
            // array that was created passes.
            if (arg.IsDefault)
                ThrowCollectionIsNotInitialized(name);

            return arg;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [ContractAnnotation("=> halt")]
        private static void ThrowCollectionIsNotInitialized([NotNull] string paramName)
        {
            throw new ArgumentException("Collection cannot be uninitialized.", paramName);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [ContractAnnotation("arg:null => halt")]
        [NotNull]
        public static T NotNull<T>(this T arg, [InvokerParameterName] [CallerArgumentExpression("arg")] string? name = null) where T : class
        {
            // The argument is returned as it is so the check can be used inline, e.g. _x =
            // x.NotNull().
            if (arg == null)
                ThrowObjectIsNull(name);

            return arg;
        }

        /// <summary>
        /// What a bare NotNull(x) binds to: <c>using static Prirotra.Argv</c> imports the extension
        /// form above only for x.NotNull(). The unused params array keeps Argv.NotNull(x) on the
        /// extension form, which needs no expansion.
        /// </summary>
        [ContractAnnotation("arg:null => halt")]
        [NotNull]
        public static T NotNull<T>(T arg, [InvokerParameterName] [CallerArgumentExpression("arg")] string? name = null, params object[] _) where T : class =>
            arg.NotNull(name);

        [MethodImpl(MethodImplOptions.NoInlining)]
        [ContractAnnotation("=> halt")]
        private static void ThrowObjectIsNull([NotNull] string paramName)
        {
            throw new ArgumentNullException(paramName);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void Require(bool condition, [NotNull] [InvokerParameterName] string paramName)
        {
            // Unlike the other checks, this one throws inline rather than through a helper.
            if (!condition)
                throw new ArgumentException("Value failed precondition checks.", paramName);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [ContractAnnotation("arg:null => halt")]
        [NotNull]
        public static string NotNullOrEmpty(this string arg, [InvokerParameterName] [CallerArgumentExpression("arg")] string? name = null)
        {
            // Empty strings are rejected too and get the same message as null.
            if (string.IsNullOrEmpty(arg))
                ThrowStringIsNull(name);

            return arg;
        }

        /// <summary>
        /// What a bare NotNullOrEmpty(x) binds to under <c>using static Prirotra.Argv</c>, as for
        /// NotNull; Argv.NotNullOrEmpty(x) stays on the extension form.
        /// </summary>
        [ContractAnnotation("arg:null => halt")]
        [NotNull]
        public static string NotNullOrEmpty(string arg, [InvokerParameterName] [CallerArgumentExpression("arg")] string? name = null, params object[] _) =>
            arg.NotNullOrEmpty(name);

        [MethodImpl(MethodImplOptions.NoInlining)]
        [ContractAnnotation("=> halt")]
        private static void ThrowStringIsNull([NotNull] string paramName)
        {
            throw new ArgumentException("String cannot be null or empty.", paramName);
        }
    }
}
