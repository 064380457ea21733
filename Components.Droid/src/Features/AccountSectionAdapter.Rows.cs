using System;

namespace Components.Droid.Features
{
    /// <summary>
    /// The flattened rows: each section header, followed by the items under it.
    /// </summary>
    public abstract partial class AccountSectionAdapter<THeader, TBase>
    {
        /// <summary>
        /// One row per section header plus one per item under it; no rows before props are set.
        /// </summary>
        public int GetItemCount()
        {
            if (Props.IsDefault)
            {
                return 0;
            }

            var count = 0;
            foreach (var section in Props)
            {
                count += 1 + GetCountInSection(section);
            }

            return count;
        }

        /// <summary>
        /// The header or item shown at the flattened <paramref name="position"/>.
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException"><paramref name="position"/> is outside the rows.</exception>
        public TBase GetItem(int position)
        {
            if (position >= 0 && !Props.IsDefault)
            {
                var remaining = position;
                foreach (var section in Props)
                {
                    if (remaining == 0)
                    {
                        return section;
                    }

                    var countInSection = GetCountInSection(section);
                    if (remaining <= countInSection)
                    {
                        return GetListItemsUnderSection(section)[remaining - 1]!;
                    }

                    remaining -= 1 + countInSection;
                }
            }

            throw new ArgumentOutOfRangeException(nameof(position), position, $"The list has {GetItemCount()} rows.");
        }
    }
}
