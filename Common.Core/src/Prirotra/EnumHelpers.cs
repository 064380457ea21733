/*
 * Checks whether an enum value is one of its type's declared members, using a set built once per
 * enum type.
 */
#nullable enable

namespace Prirotra
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;


    internal static class EnumHelpers
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsDefined<TEnum>(this TEnum value) where TEnum : struct, Enum =>
            EnumCache<TEnum>.Cache.Contains(value);

        private static class EnumCache<TEnum>
            where TEnum : struct, Enum
        {
            public static readonly HashSet<TEnum> Cache;

            /// <summary>
            /// Runs once per TEnum on first use. A [Flags] enum throws here, surfacing as
            /// TypeInitializationException, because combined values would not be in the set.
            /// Members sharing a value collapse into one entry.
            /// </summary>
            static EnumCache()
            {
                if (typeof(TEnum).GetCustomAttribute<FlagsAttribute>() is not null)
                {
                    throw new InvalidOperationException(
                        $"‘{nameof(EnumHelpers)}.{nameof(IsDefined)}’ cannot be used with flags enumerations."
                    );
                }

                Cache = new HashSet<TEnum>((TEnum[]) Enum.GetValues(typeof(TEnum)));
            }
        }
    }
}
