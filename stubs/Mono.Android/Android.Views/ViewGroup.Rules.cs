// Stand-in for Mono.Android's Android.Views.ViewGroup: clearing focus on a group clears it on the focused view
// inside it (so an input field's edit text loses focus when the field is told to), as Android's ViewGroup does.
namespace Android.Views
{
    public abstract partial class ViewGroup
    {
        public override void ClearFocus()
        {
            var focused = IsFocused ? null : FindFocus();
            if (focused == null)
                base.ClearFocus();
            else
                focused.ClearFocus();
        }
    }
}
