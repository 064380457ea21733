/*
 * Exception for a switch that reached a value it has no branch for; it derives from
 * NotSupportedException, so handlers for that type also catch it. Each constructor builds its
 * message from the value passed in.
 */
using System;

namespace Common.Core.Exceptions
{
    public sealed class UnhandledCaseException : NotSupportedException
    {
        /// <summary>
        /// The message names the enum as short type name and member, e.g. "DayOfWeek.Monday"; a
        /// null value is written as "null".
        /// </summary>
        public UnhandledCaseException(Enum value)
            : base(
                string.Concat(
                    "The enum value ‘",
                    value != null ? $"{value.GetType().Name}.{value}" : "null",
                    "’ was not handled by this switch statement."
                )
            )
        {
            // Constructor intentionally left empty.
        }

        public UnhandledCaseException(int value)
            : base($"The integer value ‘{value}’ was not handled by this switch statement.")
        {
            // Constructor intentionally left empty.
        }

        /// <summary>
        /// Reports only the runtime type's full name, not the value itself; null yields "null".
        /// </summary>
        public UnhandledCaseException(object value)
            : base(
                string.Concat(
                    "The type ‘",
                    value?.GetType()
                        .FullName ?? "null",
                    "’ was not handled by this switch statement."
                )
            )
        {
            // Constructor intentionally left empty.
        }
    }
}
