/*
 * Checks the Argv guard helpers and EnumHelpers. Each guard returns its argument when the check
 * passes. When it fails, the guard throws an ArgumentException type whose ParamName is either the
 * name given or, if none is given, the name of the variable passed in. The shared AssertError
 * helper checks the exception type, the parameter name and the start of the message for each
 * failing guard.
 */
using System.Collections.Immutable;
using Prirotra;
using Xunit;

namespace Expenses.Tests.Prirotra
{
    public class ArgvTests
    {
        [Fact]
        public void EveryCallFormNamesTheArgument()
        {
            string missing = null!;
            var present = "x";

            Assert.Equal("given", Assert.Throws<ArgumentNullException>(() => Argv.NotNull(missing, "given")).ParamName);
            // With no name given, the exception names the variable that was passed, "missing".
            Assert.Equal("missing", Assert.Throws<ArgumentNullException>(() => Argv.NotNull(missing)).ParamName);
            Assert.Equal("missing", Assert.Throws<ArgumentNullException>(() => missing.NotNull()).ParamName);
            Assert.Equal("given", Assert.Throws<ArgumentNullException>(() => missing.NotNull("given")).ParamName);
            Assert.Equal("given", Assert.Throws<ArgumentNullException>(() => Argv.NotNull(arg: missing, name: "given")).ParamName);
            // Assert.Throws matches the exact type, so NotNullOrEmpty on null throws a plain
            // ArgumentException, not ArgumentNullException.
            Assert.Equal("missing", Assert.Throws<ArgumentException>(() => missing.NotNullOrEmpty()).ParamName);
            // A passing guard hands back the same instance, so it can be used inline.
            Assert.Same(present, present.NotNull());
            Assert.Same(present, Argv.NotNullOrEmpty(arg: present, name: nameof(present)));
        }

        [Fact]
        public void GuardsThrowTheirOwnErrors()
        {
            var empty = "";
            var uninitialized = default(ImmutableArray<int>);
            // DayOfWeek declares only 0 to 6, so 9 is not a member.
            var day = (DayOfWeek)9;

            AssertError<ArgumentException>("String cannot be null or empty.", "empty", () => empty.NotNullOrEmpty());
            AssertError<ArgumentException>("Collection cannot be uninitialized.", "uninitialized", () => uninitialized.IsInitialized());
            AssertError<ArgumentOutOfRangeException>("Value is not a member of ‘System.DayOfWeek’.", "day", () => Argv.IsDefined(day, "day"));
            AssertError<ArgumentException>("Value failed precondition checks.", "flag", () => Argv.Require(false, "flag"));
            // Only null and "" are rejected; a whitespace string passes unchanged.
            Assert.Equal(" ", " ".NotNullOrEmpty());
            Assert.True(ImmutableArray<int>.Empty.IsInitialized().IsEmpty);
            Assert.Equal(DayOfWeek.Friday, Argv.IsDefined(DayOfWeek.Friday, "day"));
            Argv.Require(true, "flag");
        }

        [Theory]
        [InlineData(double.NaN, false)]
        [InlineData(double.MaxValue, true)]
        public void IsFiniteAcceptsOnlyFiniteValues(double value, bool finite)
        {
            if (finite)
                Assert.Equal(value, Argv.IsFinite(value, "value"));
            else
                AssertError<ArgumentException>("Value must be finite.", "value", () => Argv.IsFinite(value, "value"));
        }

        [Fact]
        public void EnumHelpersKnowTheDeclaredValuesAndRejectFlags()
        {
            Assert.True(EnumHelpers.IsDefined(DayOfWeek.Sunday));
            // 7 is one past Saturday (6) and -1 is below Sunday (0), so neither is declared.
            Assert.False(EnumHelpers.IsDefined((DayOfWeek)7));
            Assert.False(EnumHelpers.IsDefined((DayOfWeek)(-1)));

            // Running this twice checks that the failure repeats: once a type initializer has
            // thrown, the runtime throws TypeInitializationException on every later use.
            for (var i = 0; i < 2; i++)
            {
                // FileAttributes is a [Flags] enum, and the type initializer for it fails with
                // InvalidOperationException, wrapped as the inner exception.
                var error = Assert.Throws<TypeInitializationException>(() => EnumHelpers.IsDefined(FileAttributes.ReadOnly));
                Assert.IsType<InvalidOperationException>(error.InnerException);
            }
        }

        private static void AssertError<T>(string message, string name, Action call) where T : ArgumentException
        {
            var error = Assert.Throws<T>(call);
            Assert.Equal(name, error.ParamName);
            // StartsWith is used because ArgumentException.Message adds the parameter name after
            // the message text.
            Assert.StartsWith(message, error.Message);
        }
    }
}
