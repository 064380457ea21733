using System;

namespace Prirotra.Redux
{
    /// <summary>
    /// Thrown when props are read before any were set.
    /// </summary>
    public sealed class PropsNotSetException : InvalidOperationException
    {
        public PropsNotSetException() : base("Props have not been set.")
        {
        }
    }
}
