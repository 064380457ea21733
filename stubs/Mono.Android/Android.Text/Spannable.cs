// Stand-in for Mono.Android's Android.Text spans and editables: SpannableStringBuilder keeps the text, its
// spans and its input filters; an edit runs the filters, then tells the ITextWatcher spans attached to it.
using System;
using System.Collections.Generic;
using System.Linq;
using Java.Lang;

namespace Android.Text
{
    public partial interface ISpanned : ICharSequence
    {
        Java.Lang.Object[] GetSpans(int start, int end, Java.Lang.Class? type);

        int GetSpanStart(Java.Lang.Object? tag);

        int GetSpanEnd(Java.Lang.Object? tag);

        SpanTypes GetSpanFlags(Java.Lang.Object? tag);
    }

    public partial interface ISpannable : ISpanned
    {
    }

    public partial interface IEditable : ICharSequence, ISpannable
    {
        IEditable? Append(ICharSequence? text);

        IEditable? Insert(int where, ICharSequence? text);

        IEditable? Replace(int st, int en, ICharSequence? text);

        IEditable? Delete(int st, int en);

        void Clear();

        void SetFilters(IInputFilter[]? filters);
    }

    /// <summary>Marker for spans that are not copied with the text.</summary>
    public partial interface INoCopySpan
    {
    }

    public partial interface ITextWatcher : INoCopySpan, Android.Runtime.IJavaObject
    {
        void AfterTextChanged(IEditable? s);

        void BeforeTextChanged(ICharSequence? s, int start, int count, int after);

        void OnTextChanged(ICharSequence? s, int start, int before, int count);
    }

    [Flags]
    public enum SpanTypes
    {
        InclusiveInclusive = 18,
    }

    internal sealed class Span
    {
        public Java.Lang.Object? What;
        public int Start;
        public int End;
        public SpanTypes Flags;
    }

    public partial class SpannableString : Java.Lang.Object, ISpannable
    {
        private readonly string _text;
        private readonly List<Span> _spans = new();

        public SpannableString(string? source)
        {
            _text = source ?? string.Empty;
        }

        public SpannableString(ICharSequence? source) : this(source?.ToString())
        {
            if (source is ISpanned spanned)
                foreach (var s in SpanHelper.AllSpans(spanned))
                    _spans.Add(s);
        }

        public char CharAt(int index) => _text[index];

        public int Length() => _text.Length;

        /// <summary>
        /// Returns a plain string with no spans, while Android's SpannableString.subSequence keeps
        /// the spans that fall in the range.
        /// </summary>
        public ICharSequence SubSequenceFormatted(int start, int end) => new Java.Lang.String(_text.Substring(start, end - start));

        public override string ToString() => _text;

        public Java.Lang.Object[] GetSpans(int start, int end, Class? type) => SpanHelper.Get(_spans, start, end, type);

        public int GetSpanStart(Java.Lang.Object? tag) => _spans.FirstOrDefault(s => ReferenceEquals(s.What, tag))?.Start ?? -1;

        public int GetSpanEnd(Java.Lang.Object? tag) => _spans.FirstOrDefault(s => ReferenceEquals(s.What, tag))?.End ?? -1;

        public SpanTypes GetSpanFlags(Java.Lang.Object? tag) => _spans.FirstOrDefault(s => ReferenceEquals(s.What, tag))?.Flags ?? 0;

        internal IEnumerable<Span> Spans => _spans;
    }

    public partial class SpannableStringBuilder : Java.Lang.Object, IEditable
    {
        private readonly System.Text.StringBuilder _text = new();
        private readonly List<Span> _spans = new();
        private IInputFilter[] _filters = Array.Empty<IInputFilter>();

        public SpannableStringBuilder(string? text)
        {
            _text.Append(text);
        }

        public SpannableStringBuilder(ICharSequence? text)
        {
            _text.Append(text?.ToString());
            if (text is ISpanned spanned)
                foreach (var s in SpanHelper.AllSpans(spanned))
                    if (s.What is not INoCopySpan)
                        _spans.Add(new Span { What = s.What, Start = s.Start, End = s.End, Flags = s.Flags });
        }

        public char CharAt(int index) => _text[index];

        public int Length() => _text.Length;

        /// <summary>
        /// The new builder carries only the text: unlike Android, no spans and no filters are
        /// carried into the subsequence.
        /// </summary>
        public ICharSequence SubSequenceFormatted(int start, int end) => new SpannableStringBuilder(_text.ToString(start, end - start));

        public override string ToString() => _text.ToString();

        public void SetFilters(IInputFilter[]? filters) =>
            _filters = filters ?? throw new IllegalArgumentException();

        public IEditable? Append(ICharSequence? text) => Replace(_text.Length, _text.Length, text);

        public IEditable? Insert(int where, ICharSequence? text) => Replace(where, where, text);

        public IEditable? Delete(int st, int en) => Replace(st, en, new Java.Lang.String(string.Empty));

        public void Clear() => Replace(0, _text.Length, new Java.Lang.String(string.Empty));

        public IEditable? Replace(int st, int en, ICharSequence? text)
        {
            if (st < 0 || en > _text.Length || st > en)
                throw new IndexOutOfBoundsException($"replace ({st} ... {en}) has end before start or is out of {_text.Length}");

            ICharSequence tb = text ?? new Java.Lang.String(string.Empty);
            int tbStart = 0, tbEnd = tb.Length();
            foreach (var filter in _filters)
            {
                var repl = filter.FilterFormatted(tb, tbStart, tbEnd, this, st, en);
                if (repl != null)
                {
                    tb = repl;
                    tbStart = 0;
                    tbEnd = repl.Length();
                }
            }

            var inserted = tb.ToString().Substring(tbStart, tbEnd - tbStart);
            var removed = en - st;
            var watchers = _spans.Where(s => s.What is ITextWatcher).Select(s => (ITextWatcher)s.What!).ToList();

            foreach (var w in watchers)
                w.BeforeTextChanged(this, st, removed, inserted.Length);

            _text.Remove(st, removed).Insert(st, inserted);
            var delta = inserted.Length - removed;
            // Span flags are ignored, so every span moves the same way: for a span over 2..5,
            // inserting "ab" at 5 gives 2..7 because End >= en, and inserting at 2 gives 4..7
            // because Start >= en; Android would keep an inclusive start at 2 and an exclusive end
            // at 5. A span that starts or ends inside the replaced range is pulled to st or to the
            // end of the inserted text.
            foreach (var s in _spans)
            {
                if (s.Start >= en) s.Start += delta;
                else if (s.Start > st) s.Start = st;
                if (s.End >= en) s.End += delta;
                else if (s.End > st) s.End = st + inserted.Length;
            }

            foreach (var w in watchers)
                w.OnTextChanged(this, st, removed, inserted.Length);
            foreach (var w in watchers)
                w.AfterTextChanged(this);
            return this;
        }

        public void SetSpan(Java.Lang.Object? what, int start, int end, SpanTypes flags) => SpanHelper.Set(_spans, _text.Length, what, start, end, flags);

        public void RemoveSpan(Java.Lang.Object? what) => _spans.RemoveAll(s => ReferenceEquals(s.What, what));

        public Java.Lang.Object[] GetSpans(int start, int end, Class? type) => SpanHelper.Get(_spans, start, end, type);

        public int GetSpanStart(Java.Lang.Object? tag) => _spans.FirstOrDefault(s => ReferenceEquals(s.What, tag))?.Start ?? -1;

        public int GetSpanEnd(Java.Lang.Object? tag) => _spans.FirstOrDefault(s => ReferenceEquals(s.What, tag))?.End ?? -1;

        public SpanTypes GetSpanFlags(Java.Lang.Object? tag) => _spans.FirstOrDefault(s => ReferenceEquals(s.What, tag))?.Flags ?? 0;

        internal IEnumerable<Span> Spans => _spans;
    }

    internal static class SpanHelper
    {
        public static void Set(List<Span> spans, int length, Java.Lang.Object? what, int start, int end, SpanTypes flags)
        {
            if (start < 0 || end > length || start > end)
                throw new IndexOutOfBoundsException($"setSpan ({start} ... {end}) ends beyond length {length}");
            // Setting a span again takes it out and appends it, so it moves to the end of the
            // GetSpans order, while Android updates the existing span in place.
            spans.RemoveAll(s => ReferenceEquals(s.What, what));
            spans.Add(new Span { What = what, Start = start, End = end, Flags = flags });
        }

        public static Java.Lang.Object[] Get(List<Span> spans, int start, int end, Class? type) =>
            spans.Where(s => s.What != null && s.Start <= end && s.End >= start && (type == null || type.IsInstance(s.What)))
                 .Select(s => s.What!).ToArray();

        public static IEnumerable<Span> AllSpans(ISpanned spanned) => spanned switch
        {
            SpannableStringBuilder b => b.Spans.ToList(),
            SpannableString s => s.Spans.ToList(),
            _ => spanned.GetSpans(0, spanned.Length(), null)
                        .Select(o => new Span { What = o, Start = spanned.GetSpanStart(o), End = spanned.GetSpanEnd(o), Flags = spanned.GetSpanFlags(o) }),
        };
    }

    public partial interface IInputFilter : Android.Runtime.IJavaObject
    {
        ICharSequence? FilterFormatted(ICharSequence? source, int start, int end, ISpanned? dest, int dstart, int dend);
    }

    /// <summary>Keeps the text at most Max characters long: an edit that would pass it is cut down.</summary>
    public partial class InputFilterLengthFilter : Java.Lang.Object, IInputFilter
    {
        public InputFilterLengthFilter(int max)
        {
            Max = max;
        }

        public int Max { get; }

        public ICharSequence? FilterFormatted(ICharSequence? source, int start, int end, ISpanned? dest, int dstart, int dend)
        {
            var keep = Max - ((dest?.Length() ?? 0) - (dend - dstart));
            if (keep <= 0)
                return new Java.Lang.String(string.Empty);
            if (keep >= end - start)
                return null;
            keep += start;
            if (char.IsHighSurrogate(source!.CharAt(keep - 1)))
            {
                --keep;
                if (keep == start)
                    return new Java.Lang.String(string.Empty);
            }

            return source.SubSequenceFormatted(start, keep);
        }
    }
}

namespace Java.Lang
{
    /// <summary>Stand-in for java.lang.Class: wraps a .NET type for span lookups.</summary>
    public sealed partial class Class : Object
    {
        private readonly Type _type;

        private Class(Type type)
        {
            _type = type;
        }

        public static Class FromType(Type type) => new(type);

        public bool IsInstance(object? o) => o != null && _type.IsInstanceOfType(o);
    }
}
