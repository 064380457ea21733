// Stand-in for the AndroidX.RecyclerView binding, the drawing half: drawing the list runs every item decoration's
// OnDraw (under the rows), then the rows (the stand-in's views render nothing), then every OnDrawOver (over them).
using Android.Graphics;

namespace AndroidX.RecyclerView.Widget
{
    public partial class RecyclerView
    {
        public void Draw(Canvas c)
        {
            var state = new State { ItemCount = _adapter?.ItemCount ?? 0 };
            foreach (var decoration in _decorations.ToArray())
                decoration.OnDraw(c, this, state);
            foreach (var decoration in _decorations.ToArray())
                decoration.OnDrawOver(c, this, state);
        }
    }
}
