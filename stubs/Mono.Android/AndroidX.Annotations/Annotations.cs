// Stand-in for the AndroidX.Annotations binding and Mono.Android's Android.Runtime.PreserveAttribute: markers
// with no behaviour.
using System;

namespace AndroidX.Annotations
{
    [AttributeUsage(AttributeTargets.All)]
    public sealed partial class IdResAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed partial class StyleResAttribute : Attribute
    {
    }
}

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.All)]
    public sealed partial class PreserveAttribute : Attribute
    {
        public bool AllMembers;
    }
}
