// Stand-in for Mono.Android's Android.Widget EditText, Button, CompoundButton (Switch, CheckBox):
// edit texts hold an editable buffer with a selection; compound buttons keep a checked state, toggle on click
// and tell their checked-change listener whenever the state changes (also when set from code).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using AttrR = Android.Resource.Attribute;

namespace Android.Widget
{
    public partial class EditText : TextView
    {
        public EditText(Context context, IAttributeSet? attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0)
        {
        }

        public EditText(Context context, IAttributeSet? attrs, int defStyleAttr, int defStyleRes)
            : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        protected override bool DefaultEditable => true;

        public void SetSelection(int index) => SetSelectionCore(index, index);
    }

    public partial class Button : TextView
    {
        public Button(Context context, IAttributeSet? attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0)
        {
        }

        public Button(Context context, IAttributeSet? attrs, int defStyleAttr, int defStyleRes)
            : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        internal override bool DefaultFocusable => true;

        internal override bool DefaultClickable => true;
    }

    public abstract partial class CompoundButton : Button
    {
        private bool _checked;
        private bool _broadcasting;
        private IOnCheckedChangeListener? _onCheckedChangeListener;

        public CompoundButton(Context context, IAttributeSet? attrs) : this(context, attrs, 0)
        {
        }

        public CompoundButton(Context context, IAttributeSet? attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0)
        {
        }

        public CompoundButton(Context context, IAttributeSet? attrs, int defStyleAttr, int defStyleRes)
            : base(context, attrs, defStyleAttr, defStyleRes)
        {
            using var a = context.ObtainStyledAttributes(attrs, new[] { AttrR.Checked }, defStyleAttr, defStyleRes);
            _checked = a.GetBoolean(0, false);
            a.Recycle();
        }

        public virtual bool Checked
        {
            get => _checked;
            set
            {
                if (_checked == value)
                    return;
                _checked = value;
                RefreshDrawableState();
                if (_broadcasting)
                    return;
                _broadcasting = true;
                try
                {
                    _onCheckedChangeListener?.OnCheckedChanged(this, value);
                }
                finally
                {
                    _broadcasting = false;
                }
            }
        }

        public virtual void Toggle() => Checked = !_checked;

        public override bool PerformClick()
        {
            Toggle();
            return base.PerformClick();
        }

        internal override void OnCreateDrawableState(List<int> states)
        {
            base.OnCreateDrawableState(states);
            if (_checked)
                states.Add(AttrR.StateChecked);
        }

        public virtual void SetOnCheckedChangeListener(IOnCheckedChangeListener? listener) => _onCheckedChangeListener = listener;

        public event EventHandler<CheckedChangeEventArgs>? CheckedChange
        {
            add
            {
                if (_onCheckedChangeListener is not CheckedChangeImplementor impl)
                {
                    impl = new CheckedChangeImplementor(this);
                    SetOnCheckedChangeListener(impl);
                }

                impl.Handler += value;
            }
            remove
            {
                if (_onCheckedChangeListener is CheckedChangeImplementor impl)
                {
                    impl.Handler -= value;
                    if (impl.Handler == null)
                        SetOnCheckedChangeListener(null);
                }
            }
        }

        public override void OnInitializeAccessibilityNodeInfo(Android.Views.Accessibility.AccessibilityNodeInfo info)
        {
            base.OnInitializeAccessibilityNodeInfo(info);
            info.Checkable = true;
            info.Checked = _checked;
        }

        public partial interface IOnCheckedChangeListener : IJavaObject
        {
            void OnCheckedChanged(CompoundButton? buttonView, bool isChecked);
        }

        private sealed class CheckedChangeImplementor : Java.Lang.Object, IOnCheckedChangeListener
        {
            private readonly CompoundButton _sender;
            public EventHandler<CheckedChangeEventArgs>? Handler;

            public CheckedChangeImplementor(CompoundButton sender) => _sender = sender;

            public void OnCheckedChanged(CompoundButton? buttonView, bool isChecked) =>
                Handler?.Invoke(_sender, new CheckedChangeEventArgs(isChecked));
        }

        public partial class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked)
            {
                IsChecked = isChecked;
            }

            public bool IsChecked { get; }
        }
    }

    public partial class Switch : CompoundButton
    {
        /// <summary>
        /// No default style attribute is passed, so the theme's switch style is not applied;
        /// Android's two-argument Switch constructor uses the switchStyle theme attribute.
        /// </summary>
        public Switch(Context context, IAttributeSet? attrs) : base(context, attrs)
        {
        }

    }

    public partial class CheckBox : CompoundButton
    {
        public CheckBox(Context context, IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }
    }
}
