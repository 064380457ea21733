// Stand-in for Mono.Android's Android.Content.Res.ColorStateList: colours picked by view state (enabled, selected,
// pressed...), read from res/color selector files or made from one colour.
using System;
using System.Linq;
using Android.Graphics;

namespace Android.Content.Res
{
    public partial class ColorStateList : Java.Lang.Object
    {
        private readonly int[][] _states;
        private readonly int[] _colors;

        /// <summary>Each entry's state spec holds state attribute ids, negative for "not in this state".</summary>
        public ColorStateList(int[][]? states, int[]? colors)
        {
            _states = states ?? Array.Empty<int[]>();
            _colors = colors ?? Array.Empty<int>();
            if (_states.Length != _colors.Length)
                throw new Java.Lang.IllegalArgumentException("states and colors differ in length");
            var fallback = Array.FindIndex(_states, s => s.Length == 0);
            DefaultColor = _colors.Length == 0 ? 0 : _colors[fallback >= 0 ? fallback : 0];
        }

        public static ColorStateList ValueOf(Color color) => new(new[] { Array.Empty<int>() }, new int[] { color });

        /// <summary>The colour of the entry with no state spec (else the first entry's).</summary>
        public int DefaultColor { get; }

        /// <summary>The colour of the first entry whose spec the given states satisfy.</summary>
        public int GetColorForState(int[]? stateSet, int defaultColor)
        {
            stateSet ??= Array.Empty<int>();
            for (var i = 0; i < _states.Length; i++)
            {
                if (_states[i].All(s => s > 0 ? Array.IndexOf(stateSet, s) >= 0 : Array.IndexOf(stateSet, -s) < 0))
                    return _colors[i];
            }

            return defaultColor;
        }

        public override string ToString() =>
            "ColorStateList{" + string.Join(", ", _states.Select((s, i) => $"[{string.Join(",", s)}]=#{unchecked((uint)_colors[i]):X8}")) + "}";
    }
}
