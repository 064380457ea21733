/*
 * Checks enum values against a per-type set of declared values, built once on first use of each
 * enum type.
 */
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Prirotra
{
    internal static class EnumHelpers
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsDefined<TEnum>(this TEnum value)
            where TEnum : struct, Enum
        {
            return EnumCache<TEnum>.Cache.Contains(value);
        }

        private static class EnumCache<TEnum>
            where TEnum : struct, Enum
        {
            public static readonly HashSet<TEnum> Cache;

            static EnumCache()
            {
                // Flags enums are refused because their combined values are not declared members;
                // the exception surfaces as a TypeInitializationException on first use for that
                // type.
                if (typeof(TEnum).GetCustomAttribute<FlagsAttribute>() != null)
                {
                    throw new InvalidOperationException(
                        "‘EnumHelpers.IsDefined’ cannot be used with flags enumerations.");
                }

                // Aliased members share one entry.
                Cache = new HashSet<TEnum>(Enum.GetValues<TEnum>());
            }
        }
    }
}
