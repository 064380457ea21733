// Stand-in for the Material Components binding's CheckableImageButton: an image button with a checked state
// (used as TextInputLayout's end icon).
using System.Collections.Generic;
using Android.Content;
using Android.Util;
using AndroidX.AppCompat.Widget;

namespace Google.Android.Material.Internal
{
    public partial class CheckableImageButton : AppCompatImageButton
    {
        private bool _checked;

        public CheckableImageButton(Context context) : this(context, null)
        {
        }

        public CheckableImageButton(Context context, IAttributeSet? attrs) : this(context, attrs, 0)
        {
        }

        public CheckableImageButton(Context context, IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public virtual bool Checkable { get; set; } = true;

        public virtual bool Checked
        {
            get => _checked;
            set
            {
                if (!Checkable || _checked == value)
                    return;
                _checked = value;
                // Only the drawable state is refreshed here; Material also sends a
                // window-content-changed accessibility event.
                RefreshDrawableState();
            }
        }

        internal override void OnCreateDrawableState(List<int> states)
        {
            base.OnCreateDrawableState(states);
            if (_checked)
                states.Add(global::Android.Resource.Attribute.StateChecked);
        }
    }
}
