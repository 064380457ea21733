using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using JetBrains.Annotations;

namespace Prirotra;

/// <summary>
/// Argument validation extension methods.
/// </summary>
internal static class Argv
{
    /// <summary>
    /// Verifies that the specified <paramref name="value" /> is finite. Throws if not.
    /// </summary>
    /// <param name="value">
    /// The double-precision <see cref="double" /> value to check.
    /// </param>
    /// <param name="paramName">
    /// The name of the parameter being checked.
    /// </param>
    /// <returns>
    /// The validated double-precision argument.
    /// </returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double IsFinite(
        double value,
        [NotNull]
        [InvokerParameterName]
        string paramName)
    {
        // Returns the argument unchanged so callers can validate and assign in one expression.
        // NaN, positive infinity and negative infinity all throw.
        if (!IsFiniteImpl(value))
        {
            ThrowValueIsNotFinite(paramName);
        }

        return value;
    }

    /// <summary>
    /// Clearing the sign bit leaves the exponent and mantissa, and any value below the all-ones
    /// exponent pattern is finite. For example, 1.0 has bits 0x3FF0000000000000, which is below the
    /// limit. Positive and negative infinity both mask to exactly 0x7FF0000000000000, and every NaN
    /// masks to a larger value, so all three fail.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [Pure]
    private static bool IsFiniteImpl(double value)
        => (BitConverter.DoubleToInt64Bits(value) & 0x7FFFFFFFFFFFFFFF) < 0x7FF0000000000000;

    /// <summary>
    /// Throw helpers are kept out of line so that the inlined fast path stays small. The halt
    /// annotation tells analyzers that control never returns from here.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [ContractAnnotation("=> halt")]
    private static void ThrowValueIsNotFinite([NotNull] string paramName)
        => throw new ArgumentException("Value must be finite.", paramName);

    /// <summary>
    /// Verifies that the <paramref name="value" /> is a member of the specified enumeration
    /// <typeparamref name="TEnum" />. Throws if not.
    /// </summary>
    /// <typeparam name="TEnum">
    /// The type of enumeration to validate.
    /// </typeparam>
    /// <param name="value">
    /// The enumeration value to check.
    /// </param>
    /// <param name="paramName">
    /// The name of the parameter being checked.
    /// </param>
    /// <returns>
    /// The validated enumeration argument.
    /// </returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static TEnum IsDefined<TEnum>(
        TEnum value,
        [NotNull]
        [InvokerParameterName]
        string paramName)
        where TEnum : struct, Enum
    {
        // Only exact declared members pass; a cast integer such as (TEnum)99 fails. A flags
        // enumeration throws InvalidOperationException on its first use, not ArgumentException.
        if (!EnumHelpers.IsDefined(value))
        {
            ThrowEnumIsNotDefined(paramName, typeof(TEnum));
        }

        return value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [ContractAnnotation("=> halt")]
    private static void ThrowEnumIsNotDefined(
        [NotNull] string paramName,
        [NotNull] Type enumType)
        => throw new ArgumentOutOfRangeException(paramName, "Value is not a member of ‘" + enumType.FullName + "’.");

    /// <summary>
    /// Verifies that the <paramref name="value" /> has been initialized (either explicitly or implicitly).
    /// Throws if not.
    /// </summary>
    /// <typeparam name="T">
    /// The type of the underlying value.
    /// </typeparam>
    /// <param name="value">
    /// The immutable array to check.
    /// </param>
    /// <param name="paramName">
    /// The name of the parameter being checked.
    /// </param>
    /// <returns>
    /// The validated immutable array.
    /// </returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static ImmutableArray<T> IsInitialized<T>(
        ImmutableArray<T> value,
        [NotNull]
        [InvokerParameterName]
        string paramName)
    {
        // A default ImmutableArray has no backing array and throws on most member access. An empty
        // but initialized array passes this check.
        if (value.IsDefault)
        {
            ThrowCollectionIsNotInitialized(paramName);
        }

        return value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [ContractAnnotation("=> halt")]
    private static void ThrowCollectionIsNotInitialized([NotNull] string paramName)
        => throw new ArgumentException("Collection cannot be uninitialized.", paramName);

    /// <summary>
    /// Verifies that the <paramref name="value" /> is not <c>null</c>. Throws if it is.
    /// </summary>
    /// <typeparam name="T">
    /// The type of the value being checked.
    /// </typeparam>
    /// <param name="value">
    /// The value to check.
    /// </param>
    /// <param name="paramName">
    /// The name of the parameter being checked.
    /// </param>
    /// <returns>
    /// The validated not-null argument.
    /// </returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [ContractAnnotation("value:null => halt")]
    [NotNull]
    public static T NotNull<T>(
        T value,
        [NotNull]
        [InvokerParameterName]
        string paramName)
        where T : class
    {
        // A class constraint is used so that value types, which can never be null, are not boxed
        // for this check.
        if (value is null)
        {
            ThrowObjectIsNull(paramName);
        }

        return value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [ContractAnnotation("=> halt")]
    private static void ThrowObjectIsNull([NotNull] string paramName)
        => throw new ArgumentNullException(paramName);

    /// <summary>
    /// Verifies that the given <paramref name="condition" /> holds true. Throws if not.
    /// </summary>
    /// <param name="condition">
    /// The condition to evaluate.
    /// </param>
    /// <param name="paramName">
    /// The name of the parameter being checked.
    /// </param>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static void Require(
        bool condition,
        [NotNull]
        [InvokerParameterName]
        string paramName)
    {
        // Unlike the other checks this one throws inline and returns nothing. The message does not
        // say which condition failed.
        if (!condition)
        {
            throw new ArgumentException("Value failed precondition checks.", paramName);
        }
    }

    /// <summary>
    /// Verifies that the <paramref name="value" /> is not <c>null</c> or the empty string. Throws if it is.
    /// </summary>
    /// <param name="value">
    /// The string value to check.
    /// </param>
    /// <param name="paramName">
    /// The name of the parameter being checked.
    /// </param>
    /// <returns>
    /// The validated not-null argument.
    /// </returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [ContractAnnotation("value:null => halt")]
    [NotNull]
    public static string NotNullOrEmpty(
        string? value,
        [NotNull]
        [InvokerParameterName]
        string paramName)
    {
        // An empty string is rejected along with null, but a whitespace-only string passes.
        if (string.IsNullOrEmpty(value))
        {
            ThrowStringIsNull(paramName);
        }

        return value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [ContractAnnotation("=> halt")]
    private static void ThrowStringIsNull([NotNull] string paramName)
        => throw new ArgumentException("String cannot be null or empty.", paramName);
}
