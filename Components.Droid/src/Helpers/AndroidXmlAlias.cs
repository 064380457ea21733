/*
 * Attribute that stores one name string, set once by its constructor and read-only afterwards.
 */
#nullable enable
using System;

namespace Components.Droid.Helpers
{
    internal class AndroidXmlAlias : Attribute
    {
        public AndroidXmlAlias(string name) => Name = name;

        public string Name { get; }
    }
}
