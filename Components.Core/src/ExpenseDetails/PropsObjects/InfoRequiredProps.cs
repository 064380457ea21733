/*
 * Models the info-required banner as two states: Visible carries a message, and Hidden carries no
 * data.
 */
using Prirotra;
using JetBrains.Annotations;

namespace Components.Core.Features.ExpenseDetails.PropsObjects
{
    public abstract class InfoRequiredProps
    {
        /// <summary>
        /// This constructor is protected rather than private, so types outside this class can also
        /// derive from InfoRequiredProps.
        /// </summary>
        protected InfoRequiredProps() { }

        [PublicAPI]
        public sealed class Visible : InfoRequiredProps
        {
            public Visible(string message)
            {
                // The message is checked only with Argv.NotNull.
                Message = Argv.NotNull(message, nameof(message));
            }

            public string Message { get; }
        }


        [PublicAPI]
        public sealed class Hidden : InfoRequiredProps
        {
            [Preserve]
            public Hidden() { }
        }
    }
}
