/*
 * FindViewById wrappers for activities, views and windows that throw instead of returning null. A
 * missing view raises AndroidResourceException naming the id's resource entry; a view of the wrong
 * type raises InvalidCastException naming its entry and the expected type.
 */
using System;
using Android.App;
using Android.Views;
using AndroidX.Annotations;
using static Prirotra.Argv;

namespace Components.Droid.Helpers
{
    public static partial class RequireViewByIdExtensions
    {
        public static T RequireViewById<T>(this Activity activity, int id) where T : View
        {
            NotNull(activity);
            var view = activity.FindViewById(id);

            if (view is null) 
                throw ViewNotFound(activity.Resources, id);
            // The pattern test accepts T and any subclass of T.
            if (view is not T castView) 
                throw InvalidCast(view, typeof(T));
            return castView;
        }

        public static T RequireViewById<T>(this View view, [IdRes] int id) where T : View
        {
            NotNull(view);
            // Searches this view and its descendants.
            var foundView = view.FindViewById(id);
            if (foundView is null) 
                throw ViewNotFound(view.Resources, id);
            if (foundView is not T castView) 
                throw InvalidCast(foundView, typeof(T));
            return castView;
        }
        
        public static T RequireViewById<T>(this Window window, [IdRes] int id) where T : View
        {
            NotNull(window);
            var foundView = window.FindViewById(id);
            if (foundView is null) 
                throw ViewNotFound(window.Context.Resources, id);
            if (foundView is not T castView) 
                throw InvalidCast(foundView, typeof(T));
            return castView;
        }
        
        private static Exception ViewNotFound(Android.Content.Res.Resources resources, [IdRes] int id) 
        {
            // An id that is not a resource makes GetResourceEntryName throw
            // Resources.NotFoundException before this exception is built.
            var name = resources.GetResourceEntryName(id);
            return new Components.Droid.Exceptions.AndroidResourceException("The view ‘" + name + "’ was not found in the current scope.");
        }

        private static Exception InvalidCast(View obj, Type expectedType) 
        {
            // The view was found by the searched id, so this names the same entry.
            var name = obj.Resources.GetResourceEntryName(obj.Id);
            return new InvalidCastException($"The view ‘{name}’ is not a(n) ‘{expectedType.FullName}’.");
        }
    }   
}
