/*
 * Checks VirtualizedArray.Create. Length comes straight from the source. The selector runs only
 * when an index is first read, and its result is cached for later reads. An empty source gives the
 * shared Empty instance, and bad input or out-of-range indexes throw.
 */
using System.Collections.Immutable;
using Prirotra;
using Xunit;

namespace Expenses.Tests.Prirotra
{
    public class VirtualizedArrayTests
    {
        private sealed record Row(string Text);

        [Fact]
        public void ProjectsLazilyOnceForEachLiveItem()
        {
            var calls = new List<string>();
            var rows = VirtualizedArray.Create(ImmutableArray.Create("a", "b", "c"), s => { calls.Add(s); return new Row(s); });

            Assert.Equal(3, rows.Length);
            // Creating the array projects nothing.
            Assert.Empty(calls);

            var b = rows[1];
            // The covariant interface view reads the same cached row.
            IVirtualizedArray<object> asObjects = rows;

            Assert.Equal("b", b.Text);
            Assert.Same(b, rows[1]);
            Assert.Same(b, asObjects[1]);
            Assert.Equal("c", rows[2].Text);
            // "a" was never read, so it was never projected; b and c each ran once, in the order
            // they were read.
            Assert.Equal(new[] { "b", "c" }, calls);
        }

        [Fact]
        public void EmptyDefaultAndOutOfRangeCases()
        {
            var rows = VirtualizedArray.Create(ImmutableArray.Create("a"), s => new Row(s));

            // An empty source returns the shared Empty instance, not a new array.
            Assert.Same(VirtualizedArray<Row>.Empty, VirtualizedArray.Create(ImmutableArray<string>.Empty, s => new Row(s)));
            Assert.Equal(0, VirtualizedArray<Row>.Empty.Length);
            Assert.Throws<IndexOutOfRangeException>(() => VirtualizedArray<Row>.Empty[0]);
            Assert.Throws<IndexOutOfRangeException>(() => rows[1]);
            Assert.Throws<IndexOutOfRangeException>(() => rows[-1]);
            // A default (uninitialized) ImmutableArray is rejected, and the exception names
            // "source".
            Assert.Equal("source", Assert.Throws<ArgumentException>(() => VirtualizedArray.Create(default(ImmutableArray<string>), s => new Row(s))).ParamName);
            Assert.Equal("selector", Assert.Throws<ArgumentNullException>(() => VirtualizedArray.Create<string, Row>(ImmutableArray.Create("a"), null!)).ParamName);
        }
    }
}
