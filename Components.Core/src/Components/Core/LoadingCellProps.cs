/*
 * Carries the action for a loading cell becoming visible, passed through Argv.NotNull before it is
 * stored.
 */
using System;
using Prirotra;

namespace Components.Core
{
    public sealed class LoadingCellProps
    {
        public LoadingCellProps(Action didBecomeVisible) => DidBecomeVisible = Argv.NotNull(didBecomeVisible, nameof(didBecomeVisible));
        
        public Action DidBecomeVisible { get; }
    }
}
