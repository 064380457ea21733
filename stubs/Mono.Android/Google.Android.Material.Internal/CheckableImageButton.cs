// Stand-in for the Material Components binding's CheckableImageButton: an image button with a checked state
// (used as TextInputLayout's end icon).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using AndroidX.AppCompat.Widget;

namespace Google.Android.Material.Internal
{
    public partial class CheckableImageButton : AppCompatImageButton
    {
        private bool _checked;

        protected CheckableImageButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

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
                RefreshDrawableState();
            }
        }

        public virtual void Toggle() => Checked = !_checked;

        internal override void OnCreateDrawableState(List<int> states)
        {
            base.OnCreateDrawableState(states);
            if (_checked)
                states.Add(global::Android.Resource.Attribute.StateChecked);
        }
    }
}
