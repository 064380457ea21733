/*
 * Checks whether an enum value is one of its type's declared members by looking it up in a set
 * built once per enum type by a generic static class. That class's static constructor refuses
 * enums marked with FlagsAttribute, so the first check on such a type fails with a
 * TypeInitializationException wrapping that error.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using JetBrains.Annotations;

namespace Prirotra
{
    internal static class EnumHelpers
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [Pure]
        public static bool IsDefined<TEnum>(this TEnum value) where TEnum : struct, Enum
        {
            return EnumCache<TEnum>.Cache.Contains(value);
        }

        private static class EnumCache<TEnum> where TEnum : struct, Enum
        {
            public static readonly HashSet<TEnum> Cache;

            static EnumCache()
            {
                if (typeof(TEnum).GetCustomAttribute<FlagsAttribute>() != null)
                    throw new InvalidOperationException("‘EnumHelpers.IsDefined’ cannot be used with flags enumerations.");

                Cache = new HashSet<TEnum>((TEnum[])Enum.GetValues(typeof(TEnum)));
            }
        }
    }
}
