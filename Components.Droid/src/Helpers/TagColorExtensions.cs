using Common.Core.Exceptions;
using Components.Core.Features.Shared.Tag;
using Prirotra.MobileDesignSystem.Android;

namespace Components.Droid.Helpers
{
    public static class TagColorExtensions
    {
        /// <summary>
        /// The design-system colour a status tag of this colour shows in.
        /// </summary>
        public static MdsTagColor AsMdsTagColor(this TagColor color) =>
            color switch
            {
                TagColor.Green => MdsTagColor.Success,
                TagColor.Orange => MdsTagColor.Warning,
                TagColor.Gray => MdsTagColor.Default,
                _ => throw new UnhandledCaseException(color)
            };
    }
}
