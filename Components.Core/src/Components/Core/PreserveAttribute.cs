/*
 * A marker attribute carrying two public flags and no logic.
 */
namespace Components.Core
{
    public sealed class PreserveAttribute : System.Attribute
    {
        public bool AllMembers;
        public bool Conditional;
    }
}
