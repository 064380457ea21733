/*
 * Helpers that treat a Java-bound object with a zero handle as disposed, and use that check to
 * skip repeated disposal, run actions only on live objects, or throw when a disposed object is
 * used.
 */
using System;
using Object = Java.Lang.Object;

namespace Components.Droid
{
    public static class JObjectExtensions
    {
        public static void DisposeManagedObject(this Object jObject) 
        {
            if (jObject == null) throw new ArgumentNullException(nameof(jObject));
            // Already-disposed objects are skipped, so a second call does not dispose again.
            if (HasBeenDisposed(jObject)) return;
            
            jObject.Dispose();
        }

        public static bool HasBeenDisposed(this Object jObject)
        {
            if (jObject == null) throw new ArgumentNullException(nameof(jObject));
            return jObject.Handle == IntPtr.Zero;
        }

        public static void WhenActive<TJObject>(this TJObject obj, Action<TJObject> preformAction) where TJObject : Object
        {
            // A null object gives false from IsActive, so the action is skipped instead of
            // throwing.
            if (obj.IsActive() == false) return;
            preformAction(obj);
        }

        public static bool IsActive(this Object obj) => obj != null && obj.HasBeenDisposed() == false;

        public static void EnsureNotDisposed(this Object jObject)
        {
            if (jObject == null) throw new ArgumentNullException(nameof(jObject));

            // Throws ObjectDisposedException named after the object's runtime type.
            if (jObject.Handle == IntPtr.Zero) throw new ObjectDisposedException(jObject.GetType().FullName);
        }
    }
}
