using System;
using System.Collections.Generic;
using JetBrains.Annotations;

namespace Prirotra.Redux
{
    /// <summary>
    /// Holds the current props and applies new ones through the owner's implementation, skipping props
    /// equal to the current ones. The props are stored before the implementation runs, so the
    /// implementation may set them again without recursing.
    /// </summary>
    public sealed class SetPropsHelper<T>
    {
        [NotNull]
        private readonly Action<T> _setPropsImpl;

        public SetPropsHelper([NotNull] Action<T> setPropsImpl)
        {
            _setPropsImpl = Argv.NotNull(setPropsImpl, nameof(setPropsImpl));
        }

        public T Props { get; private set; } = default!;

        public bool HasProps { get; private set; }

        public void SetProps(T newProps)
        {
            if (HasProps && EqualityComparer<T>.Default.Equals(Props, newProps))
                return;

            Props = newProps;
            HasProps = true;
            _setPropsImpl(newProps);
        }
    }
}
