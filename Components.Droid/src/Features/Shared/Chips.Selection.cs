using System;
using Google.Android.Material.Chip;

namespace Components.Droid.Features.Shared
{
    public partial class Chips
    {
        /// <summary>
        /// Raised with the index of the chip the user checked. Checks made by SetProps, which
        /// already carry the props' SelectedIndex, are not reported.
        /// </summary>
        public event Action<int>? SelectedIndexChanged;

        public void OnCheckedChanged(ChipGroup group, int checkedId)
        {
            // Each chip's Tag holds its index, set when the chips were built.
            if (group.FindViewById<Chip>(checkedId)?.Tag is not { } tag)
                return;

            var index = (int)tag;
            if (_propsHelper.HasProps && _propsHelper.Props.SelectedIndex == index)
                return;

            SelectedIndexChanged?.Invoke(index);
        }
    }
}
