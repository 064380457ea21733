/*
 * Adapts a delegate to Android's click listener interface; deriving from Java.Lang.Object lets it
 * be passed where a Java listener is expected.
 */
using System;
using Android.Views;
using static Prirotra.Argv;
using Object = Java.Lang.Object;

namespace Components.Droid.Listeners
{
    public class ClickListener : Object, View.IOnClickListener
    {
        private readonly Action<View> _action;

        /// <summary>
        /// Private, so instances come only from With; a null action throws here.
        /// </summary>
        private ClickListener(Action<View> action)
        {
            NotNull(action);
            _action = action;
        }

        public void OnClick(View v)
        {
            _action(v);
        }

        public static ClickListener With(Action<View> action)
        {
            return new ClickListener(action);
        }
    }
}
