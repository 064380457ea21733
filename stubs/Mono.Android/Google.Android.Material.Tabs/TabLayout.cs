// Stand-in for the Material Components binding's TabLayout: tabs with texts and a selected position.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Util;
using Android.Widget;

namespace Google.Android.Material.Tabs
{
    public partial class TabLayout : HorizontalScrollView
    {
        private readonly List<Tab> _tabs = new();

        public TabLayout(Context context) : base(context)
        {
        }

        public TabLayout(Context context, IAttributeSet? attrs) : base(context, attrs)
        {
        }

        public int TabCount => _tabs.Count;

        public int SelectedTabPosition { get; private set; } = -1;

        public Tab NewTab() => new(this);

        public void AddTab(Tab tab)
        {
            tab.Position = _tabs.Count;
            _tabs.Add(tab);
            if (SelectedTabPosition < 0)
                SelectedTabPosition = tab.Position;
        }

        public Tab? GetTabAt(int index) => index >= 0 && index < _tabs.Count ? _tabs[index] : null;

        public void SelectTab(Tab? tab) => SelectedTabPosition = tab?.Position ?? -1;

        public partial class Tab : Java.Lang.Object
        {
            private readonly TabLayout _parent;

            internal Tab(TabLayout parent) => _parent = parent;

            public int Position { get; internal set; } = -1;

            public string? Text { get; private set; }

            public Tab SetText(string? text)
            {
                Text = text;
                return this;
            }

            public bool IsSelected => _parent.SelectedTabPosition == Position;

            public void Select() => _parent.SelectTab(this);
        }
    }
}
