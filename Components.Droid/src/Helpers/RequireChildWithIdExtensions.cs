using Android.Views;
using AndroidX.Annotations;
using static Prirotra.Argv;

namespace Components.Droid.Helpers
{
    public static partial class RequireViewByIdExtensions
    {
        /// <summary>
        /// Like RequireViewById, but looks only at the direct children, so a layout inflated into
        /// this view (a merge root) must place the view at its top level.
        /// </summary>
        public static T RequireChildWithId<T>(this ViewGroup viewGroup, [IdRes] int id) where T : View
        {
            NotNull(viewGroup);
            for (var i = 0; i < viewGroup.ChildCount; i++)
            {
                var child = viewGroup.GetChildAt(i);
                if (child is null || child.Id != id)
                    continue;
                if (child is not T castChild)
                    throw InvalidCast(child, typeof(T));
                return castChild;
            }

            throw ViewNotFound(viewGroup.Resources, id);
        }
    }
}
