using System.Reflection;
using System.Runtime.CompilerServices;
using JetBrains.Annotations;

namespace Prirotra;

/// <summary>
/// Enumeration manipulation extension methods.
/// </summary>
internal static class EnumHelpers
{
    /// <summary>
    /// Each enumeration type gets its own static generic class, so the set of values is built once
    /// per TEnum and lookups after that are hash-based.
    /// </summary>
    private static class EnumCache<TEnum>
        where TEnum : struct, Enum
    {
        public static readonly HashSet<TEnum> Cache;

        static EnumCache()
        {
            // Combined flag values are not listed by GetValues, so checking membership would
            // wrongly reject valid combinations. For that reason flags types are refused outright.
            // The exception is raised from the type initializer, so callers see it wrapped in
            // TypeInitializationException.
            if (typeof(TEnum).GetCustomAttribute<FlagsAttribute>() is not null)
            {
                throw new InvalidOperationException("‘EnumHelpers.IsDefined’ cannot be used with flags enumerations.");
            }

            // Aliased members that share one underlying value collapse into a single set entry.
            Cache = [.. (TEnum[])Enum.GetValues(typeof(TEnum))];
        }
    }

    /// <summary>
    /// Determines whether the specified <paramref name="value" /> is a defined value of its enumerated type. Do not use with [Flags]-style enumerations.
    /// </summary>
    /// <typeparam name="TEnum">
    /// The type of the enumeration.
    /// </typeparam>
    /// <param name="value">
    /// The value to check.
    /// </param>
    /// <returns>
    /// Whether the value is a member of the enumeration.
    /// </returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [Pure]
    public static bool IsDefined<TEnum>(this TEnum value)
        where TEnum : struct, Enum
        => EnumCache<TEnum>.Cache.Contains(value);

}
