// Stand-in for Mono.Android's Android.Widget.Toast: a shown toast is recorded (per thread, like the stand-in's
// looper) instead of drawn; it leaves the record when cancelled.
using System;
using System.Collections.Generic;
using Android.Content;
using Java.Lang;

namespace Android.Widget
{
    public enum ToastLength
    {
        Short = 0,
        Long = 1,
    }

    public partial class Toast : Java.Lang.Object
    {
        [ThreadStatic] private static List<Toast>? _shown;

        public Toast(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        public string? Text { get; private set; }

        public ToastLength Duration { get; set; }

        public static Toast MakeText(Context context, string? text, ToastLength duration) =>
            new(context) { Text = text, Duration = duration };

        public static Toast MakeText(Context context, ICharSequence? text, ToastLength duration) =>
            MakeText(context, text?.ToString(), duration);

        public static Toast MakeText(Context context, int resId, ToastLength duration) =>
            MakeText(context, context.Resources!.GetText(resId), duration);

        public void SetText(string? text) => Text = text;

        /// <summary>Toasts shown on this thread, oldest first (stand-in record).</summary>
        public static IReadOnlyList<Toast> Shown => _shown ??= new List<Toast>();

        public virtual void Show() => ((List<Toast>)Shown).Add(this);

        public virtual void Cancel() => ((List<Toast>)Shown).Remove(this);
    }
}
