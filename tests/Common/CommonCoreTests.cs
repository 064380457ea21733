/*
 * Unit tests for the shared helpers. They cover phrase joining, reading JSON with `As<T>`,
 * `IndexOfValue` over value/description pairs, the `CleanlyDispose` overloads and the messages of
 * `UnhandledCaseException`. Each test calls a helper directly and checks what it returns or
 * changes. The private `Model` and `Disposable` classes are the only fixtures.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using Common.Core.Exceptions;
using Common.Core.Helpers;
using Xunit;

namespace Expenses.Tests.Common
{
    public class CommonCoreTests
    {
        [Fact]
        public void NarrationJoinsTheNonEmptyItems()
        {
            // The empty string and the null item are both dropped, and the two remaining items are
            // joined with ", ".
            Assert.Equal("Play, Song", NarrationHelper.CreateCombinedPhrase("Play", "", null!, "Song"));
            Assert.Equal(string.Empty, NarrationHelper.CreateCombinedPhrase());
            // Passing null as the whole params array, rather than as one item, throws.
            Assert.Throws<ArgumentNullException>(() => NarrationHelper.CreateCombinedPhrase(null!));
        }

        private sealed class Model
        {
            /// <summary>
            /// The initializer value lets the test see that a JSON null leaves the default in place
            /// instead of overwriting it.
            /// </summary>
            public string Name { get; set; } = "unnamed";

            public int Count { get; set; }
        }

        [Fact]
        public void AsReadsJsonAndKeepsDefaultsForNullsAndEmptyInput()
        {
            var model = "{\"Name\":null,\"Count\":3}".As<Model>();

            Assert.Equal("unnamed", model.Name);
            Assert.Equal(3, model.Count);
            // Empty or null input yields `default(T)`: null for a class here, and 0 for `int`
            // below.
            Assert.Null("".As<Model>());
            Assert.Null(((string)null!).As<Model>());
            Assert.Equal(0, "".As<int>());
        }

        /// <summary>
        /// Rows in order. Int 2 matches index 1, not the later duplicate at 4. A long 2 matches
        /// nothing, because a boxed long never equals a boxed int. "b" is at 3. A null target finds
        /// nothing, even though index 2 holds a null value.
        /// </summary>
        [Theory]
        [InlineData(2, 1)]
        [InlineData(2L, null)]
        [InlineData("b", 3)]
        [InlineData(null, null)]
        public void IndexOfValueFindsTheFirstEqualValue(object? target, int? expected)
        {
            // Index 2 holds a null value and index 4 repeats 2, so the data covers both
            // first-match and null lookups.
            var items = ImmutableArray.Create<(object Value, string Description)>(
                (1, "one"), (2, "two"), (null!, "none"), ("b", "bee"), (2, "two again"));

            Assert.Equal(expected, items.IndexOfValue(target!));
        }

        private sealed class Disposable : IDisposable
        {
            /// <summary>
            /// Records each call in order, so tests can check cleanup ran before disposal and count
            /// the disposals.
            /// </summary>
            public List<string> Log { get; } = new();

            public void Dispose() => Log.Add("disposed");
        }

        [Fact]
        public void CleanlyDisposeRunsTheCleanupFirstAndClearsTheReference()
        {
            var disposable = new Disposable();
            // `field` is the variable `CleanlyDispose` clears through `ref`, while `disposable`
            // keeps the object alive for the final assertions.
            var field = disposable;

            DisposableExtensions.CleanlyDispose(ref field, d => d.Log.Add("cleanup"));
            // `field` is already null here, so this second call runs neither its cleanup nor
            // `Dispose`; that is why "cleanup again" never appears in the log.
            DisposableExtensions.CleanlyDispose(ref field, d => d.Log.Add("cleanup again"));

            Assert.Null(field);
            Assert.Equal(new[] { "cleanup", "disposed" }, disposable.Log);
        }

        [Fact]
        public void CleanlyDisposeOfArraysAndListsDisposesAndClearsEverySlot()
        {
            var a = new Disposable();
            var b = new Disposable();
            var array = new[] { a, null, b };
            var list = new List<Disposable> { a, b };

            // The array's null slot is skipped, and every other slot is disposed and then set to
            // null.
            DisposableExtensions.CleanlyDispose(array);
            DisposableExtensions.CleanlyDispose(list);
            // Null collections are accepted without throwing.
            DisposableExtensions.CleanlyDispose((Disposable[])null!);
            DisposableExtensions.CleanlyDispose((List<Disposable>)null!);

            Assert.All(array, Assert.Null);
            // The list keeps its two entries: slots are cleared to null, not removed.
            Assert.Equal(2, list.Count);
            Assert.All(list, Assert.Null);
            // `a` sits in both the array and the list, so it is disposed once per collection.
            Assert.Equal(new[] { "disposed", "disposed" }, a.Log);
        }

        /// <summary>
        /// Each case builds its exception lazily through a `Func`. Enums print as type-qualified
        /// names, integers print their value, and any other object prints only its type's full
        /// name, not its value.
        /// </summary>
        public static TheoryData<Func<UnhandledCaseException>, string> Cases => new()
        {
            { () => new UnhandledCaseException(DayOfWeek.Monday), "The enum value ‘DayOfWeek.Monday’ was not handled by this switch statement." },
            { () => new UnhandledCaseException((Enum)null!), "The enum value ‘null’ was not handled by this switch statement." },
            { () => new UnhandledCaseException(7), "The integer value ‘7’ was not handled by this switch statement." },
            { () => new UnhandledCaseException("secret"), "The type ‘System.String’ was not handled by this switch statement." },
            { () => new UnhandledCaseException((object)null!), "The type ‘null’ was not handled by this switch statement." },
        };

        [Theory]
        [MemberData(nameof(Cases))]
        public void UnhandledCaseMessagesNameTheCase(Func<UnhandledCaseException> create, string message)
        {
            var exception = create();

            Assert.Equal(message, exception.Message);
            // Callers catching `NotSupportedException` also catch these exceptions.
            Assert.IsAssignableFrom<NotSupportedException>(exception);
        }
    }
}
