/*
 * An error carrying a code of enum type T, which the Enum constraint enforces, and an optional
 * message.
 */
namespace Expenses.Mobile.Api.Models.Wallet
{
    using System;
    using JetBrains.Annotations;

    public class Error<T> where T : Enum
    {
        public T Code { get; set; }

        [CanBeNull]
        public string Message { get; set; }
    }
}
