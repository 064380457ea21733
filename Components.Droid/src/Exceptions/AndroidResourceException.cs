using System;

namespace Components.Droid.Exceptions
{
    /// <summary>
    /// Thrown when a view or resource that the code requires is missing from the inflated layout.
    /// </summary>
    public class AndroidResourceException : Exception
    {
        public AndroidResourceException(string message) : base(message)
        {
        }
    }
}
