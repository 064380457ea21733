/*
 * Checks that SetPropsHelper runs its action only when the new props differ by value, and that a
 * SetProps call made inside the action does not run it again.
 */
using Prirotra.Redux;
using Xunit;

namespace Expenses.Tests.Prirotra
{
    public class SetPropsHelperTests
    {
        [Fact]
        public void SkipsEqualPropsAndDoesNotRecurseFromItsOwnAction()
        {
            var calls = 0;
            SetPropsHelper<string>? helper = null;
            helper = new SetPropsHelper<string>(p =>
            {
                calls++;
                helper!.SetProps(p);
            });

            helper.SetProps("a");
            // This is a new string instance that is equal by value to "a", so it is skipped and
            // calls stays at 2.
            helper.SetProps(new string('a', 1));
            helper.SetProps("b");

            Assert.Equal(2, calls);
            Assert.Equal("b", helper.Props);
            Assert.True(helper.HasProps);
        }
    }
}
