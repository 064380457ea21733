// Stand-in for the AndroidX.ConstraintLayout binding: ConstraintLayout (children with constraint layout params read
// from app:layout_constraint* attributes; helpers updated before each measure; laid out as a frame, a 0dp
// dimension constrained on both sides taking the parent's size), ConstraintHelper (views referenced by id, from
// app:constraint_referenced_ids or AddView), Group (its visibility applied to the referenced views), VirtualLayout,
// and ConstraintSet (constraints cloned from a layout, connected, applied back, or loaded from an xml resource).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.ConstraintLayout.Widget
{
    public partial class ConstraintLayout : ViewGroup
    {
        /// <summary>
        /// Constraint attributes flow from layout XML into LayoutParams, and ConstraintSet.Clone
        /// reads them back side by side through Get. Connect and SetVisibility edit the set's
        /// per-id table, and ApplyTo writes that table into the children through
        /// LayoutParams.Connect and then requests a layout. Each measure first lets every helper
        /// child resolve its referenced id names; names that GetIdentifier cannot resolve stay
        /// pending and are tried again on the next pass. Group pushes its visibility, and its
        /// elevation when positive, onto the referenced views it finds in the container. It does so
        /// when either property changes, when a child is added and when a measure starts.
        /// </summary>
        internal const string AppNamespace = "http://schemas.android.com/apk/res-auto";

        protected ConstraintLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public ConstraintLayout(Context context) : this(context, null)
        {
        }

        public ConstraintLayout(Context context, IAttributeSet? attrs) : this(context, attrs, 0)
        {
        }

        public ConstraintLayout(Context context, IAttributeSet? attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0)
        {
        }

        public ConstraintLayout(Context context, IAttributeSet? attrs, int defStyleAttr, int defStyleRes)
            : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        /// <summary>Lets every helper child update itself (and its referenced views) before a pass.</summary>
        internal void UpdateHelpers()
        {
            foreach (var child in Children.ToArray())
                if (child is ConstraintHelper helper)
                    helper.UpdatePreLayout(this);
        }

        /// <summary>
        /// Each visible child is measured on its own, and the layout takes the widest and tallest
        /// child plus margins and padding. Constraints between children never add up, unlike in
        /// ConstraintLayout. For example, two children 100 and 200 wide chained left to right need
        /// 300 there but make this layout 200 wide.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            UpdateHelpers();
            int maxW = 0, maxH = 0;
            foreach (var child in Children)
            {
                if (child.Visibility == ViewStates.Gone)
                    continue;
                var lp = child.LayoutParameters as LayoutParams;
                var w = ChildSpec(widthMeasureSpec, PaddingLeft + PaddingRight + (lp?.LeftMargin ?? 0) + (lp?.RightMargin ?? 0),
                    child.LayoutParameters?.Width ?? ViewGroup.LayoutParams.WrapContent, lp != null && lp.HasHorizontalPair);
                var h = ChildSpec(heightMeasureSpec, PaddingTop + PaddingBottom + (lp?.TopMargin ?? 0) + (lp?.BottomMargin ?? 0),
                    child.LayoutParameters?.Height ?? ViewGroup.LayoutParams.WrapContent, lp != null && lp.HasVerticalPair);
                child.Measure(w, h);
                maxW = Math.Max(maxW, child.MeasuredWidth + (lp?.LeftMargin ?? 0) + (lp?.RightMargin ?? 0));
                maxH = Math.Max(maxH, child.MeasuredHeight + (lp?.TopMargin ?? 0) + (lp?.BottomMargin ?? 0));
            }

            maxW = Math.Max(maxW + PaddingLeft + PaddingRight, SuggestedMinimumWidth);
            maxH = Math.Max(maxH + PaddingTop + PaddingBottom, SuggestedMinimumHeight);
            SetMeasuredDimension(ResolveSize(maxW, widthMeasureSpec), ResolveSize(maxH, heightMeasureSpec));
        }

        /// <summary>
        /// A 0dp side constrained at both ends takes the parent's size whatever the anchors are,
        /// whereas ConstraintLayout spans it between its two anchors. For example, an exact parent
        /// of 1000 with padding 20+20 and margins 10+10 gives the child exactly 940, even when it
        /// is constrained to siblings. A 0dp side without both ends, or under an unspecified
        /// parent, is measured as wrap_content.
        /// </summary>
        private static int ChildSpec(int parentSpec, int padding, int dimension, bool constrainedBothSides)
        {
            if (dimension == LayoutParams.MatchConstraint && constrainedBothSides &&
                MeasureSpec.GetMode(parentSpec) != MeasureSpecMode.Unspecified)
                return MeasureSpec.MakeMeasureSpec(Math.Max(0, MeasureSpec.GetSize(parentSpec) - padding), MeasureSpecMode.Exactly);
            return GetChildMeasureSpec(parentSpec, padding, dimension == LayoutParams.MatchConstraint ? ViewGroup.LayoutParams.WrapContent : dimension);
        }

        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            LayoutAsFrame();
            foreach (var child in Children.ToArray())
                if (child is ConstraintHelper helper)
                    helper.UpdatePostLayout(this);
        }

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() =>
            new LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

        public override ViewGroup.LayoutParams GenerateLayoutParams(IAttributeSet? attrs) => new LayoutParams(Context, attrs);

        protected override ViewGroup.LayoutParams GenerateLayoutParams(ViewGroup.LayoutParams? p) =>
            p is MarginLayoutParams m ? new LayoutParams(m) : new LayoutParams(p!);

        protected override bool CheckLayoutParams(ViewGroup.LayoutParams? p) => p is LayoutParams;

        /// <summary>Groups apply their visibility at once to views as they arrive (other helpers wait for the next measure).</summary>
        public override void OnViewAdded(View? child)
        {
            base.OnViewAdded(child);
            foreach (var c in Children.ToArray())
                if (c is Group group)
                    group.ApplyLayoutFeatures(this);
        }

        public new partial class LayoutParams : MarginLayoutParams
        {
            public const int ParentId = 0;
            public const int Unset = -1;
            public const int MatchConstraint = 0;
            public const int Left = 1;
            public const int Right = 2;
            public const int Top = 3;
            public const int Bottom = 4;
            public const int Baseline = 5;
            public const int Start = 6;
            public const int End = 7;

            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public LayoutParams(ViewGroup.LayoutParams source) : base(source)
            {
                if (source is LayoutParams c)
                    CopyFrom(c);
            }

            public LayoutParams(MarginLayoutParams source) : base(source)
            {
                if (source is LayoutParams c)
                    CopyFrom(c);
            }

            /// <summary>Reads layout_width/height, margins and the app:layout_constraint*_to*Of attributes.</summary>
            public LayoutParams(Context c, IAttributeSet? attrs) : base(c, attrs)
            {
                if (attrs == null)
                    return;
                int Id(string name)
                {
                    var raw = attrs.GetAttributeValue(AppNamespace, name);
                    if (string.IsNullOrWhiteSpace(raw))
                        return Unset;
                    if (raw.Trim() == "parent")
                        return ParentId;
                    var id = attrs.GetAttributeResourceValue(AppNamespace, name, 0);
                    if (id != 0)
                        return id;
                    var entry = raw.Contains('/') ? raw.Substring(raw.IndexOf('/') + 1) : raw;
                    var resolved = c.Resources!.GetIdentifier(entry, "id", c.PackageName);
                    return resolved == 0 ? Unset : resolved;
                }

                float Bias(string name) =>
                    float.TryParse(attrs.GetAttributeValue(AppNamespace, name), System.Globalization.NumberStyles.Float,
                        System.Globalization.CultureInfo.InvariantCulture, out var v) ? v : 0.5f;

                LeftToLeft = Id("layout_constraintLeft_toLeftOf");
                LeftToRight = Id("layout_constraintLeft_toRightOf");
                RightToLeft = Id("layout_constraintRight_toLeftOf");
                RightToRight = Id("layout_constraintRight_toRightOf");
                TopToTop = Id("layout_constraintTop_toTopOf");
                TopToBottom = Id("layout_constraintTop_toBottomOf");
                BottomToTop = Id("layout_constraintBottom_toTopOf");
                BottomToBottom = Id("layout_constraintBottom_toBottomOf");
                BaselineToBaseline = Id("layout_constraintBaseline_toBaselineOf");
                StartToStart = Id("layout_constraintStart_toStartOf");
                StartToEnd = Id("layout_constraintStart_toEndOf");
                EndToStart = Id("layout_constraintEnd_toStartOf");
                EndToEnd = Id("layout_constraintEnd_toEndOf");
                // Bias and the dimension ratio are only stored and copied on. No measure or layout
                // in this stub uses them, while ConstraintLayout positions and sizes children by
                // them.
                HorizontalBias = Bias("layout_constraintHorizontal_bias");
                VerticalBias = Bias("layout_constraintVertical_bias");
                DimensionRatio = attrs.GetAttributeValue(AppNamespace, "layout_constraintDimensionRatio");
            }

            private void CopyFrom(LayoutParams c)
            {
                LeftToLeft = c.LeftToLeft; LeftToRight = c.LeftToRight; RightToLeft = c.RightToLeft; RightToRight = c.RightToRight;
                TopToTop = c.TopToTop; TopToBottom = c.TopToBottom; BottomToTop = c.BottomToTop; BottomToBottom = c.BottomToBottom;
                BaselineToBaseline = c.BaselineToBaseline; StartToStart = c.StartToStart; StartToEnd = c.StartToEnd;
                EndToStart = c.EndToStart; EndToEnd = c.EndToEnd; HorizontalBias = c.HorizontalBias; VerticalBias = c.VerticalBias;
                DimensionRatio = c.DimensionRatio;
            }

            public int LeftToLeft { get; set; } = Unset;
            public int LeftToRight { get; set; } = Unset;
            public int RightToLeft { get; set; } = Unset;
            public int RightToRight { get; set; } = Unset;
            public int TopToTop { get; set; } = Unset;
            public int TopToBottom { get; set; } = Unset;
            public int BottomToTop { get; set; } = Unset;
            public int BottomToBottom { get; set; } = Unset;
            public int BaselineToBaseline { get; set; } = Unset;
            public int StartToStart { get; set; } = Unset;
            public int StartToEnd { get; set; } = Unset;
            public int EndToStart { get; set; } = Unset;
            public int EndToEnd { get; set; } = Unset;
            public float HorizontalBias { get; set; } = 0.5f;
            public float VerticalBias { get; set; } = 0.5f;
            public string? DimensionRatio { get; set; }

            internal bool HasHorizontalPair =>
                (LeftToLeft != Unset || LeftToRight != Unset || StartToStart != Unset || StartToEnd != Unset) &&
                (RightToRight != Unset || RightToLeft != Unset || EndToEnd != Unset || EndToStart != Unset);

            internal bool HasVerticalPair =>
                (TopToTop != Unset || TopToBottom != Unset) && (BottomToBottom != Unset || BottomToTop != Unset);

            internal int Get(int side, out int otherSide)
            {
                otherSide = 0;
                (int Value, int Other)[] candidates = side switch
                {
                    Left => new[] { (LeftToLeft, Left), (LeftToRight, Right) },
                    Right => new[] { (RightToLeft, Left), (RightToRight, Right) },
                    Top => new[] { (TopToTop, Top), (TopToBottom, Bottom) },
                    Bottom => new[] { (BottomToTop, Top), (BottomToBottom, Bottom) },
                    Baseline => new[] { (BaselineToBaseline, Baseline) },
                    Start => new[] { (StartToStart, Start), (StartToEnd, End) },
                    End => new[] { (EndToStart, Start), (EndToEnd, End) },
                    _ => Array.Empty<(int, int)>(),
                };
                foreach (var (value, other) in candidates)
                    if (value != Unset)
                    {
                        otherSide = other;
                        return value;
                    }

                return Unset;
            }

            internal void Connect(int side, int target, int targetSide)
            {
                Clear(side);
                switch (side, targetSide)
                {
                    case (Left, Left): LeftToLeft = target; break;
                    case (Left, Right): LeftToRight = target; break;
                    case (Right, Left): RightToLeft = target; break;
                    case (Right, Right): RightToRight = target; break;
                    case (Top, Top): TopToTop = target; break;
                    case (Top, Bottom): TopToBottom = target; break;
                    case (Bottom, Top): BottomToTop = target; break;
                    case (Bottom, Bottom): BottomToBottom = target; break;
                    case (Baseline, Baseline): BaselineToBaseline = target; break;
                    case (Start, Start): StartToStart = target; break;
                    case (Start, End): StartToEnd = target; break;
                    case (End, Start): EndToStart = target; break;
                    case (End, End): EndToEnd = target; break;
                    default:
                        throw new Java.Lang.IllegalArgumentException($"{SideName(side)} to {SideName(targetSide)} unknown");
                }
            }

            internal void Clear(int side)
            {
                switch (side)
                {
                    case Left: LeftToLeft = LeftToRight = Unset; break;
                    case Right: RightToLeft = RightToRight = Unset; break;
                    case Top: TopToTop = TopToBottom = Unset; break;
                    case Bottom: BottomToTop = BottomToBottom = Unset; break;
                    case Baseline: BaselineToBaseline = Unset; break;
                    case Start: StartToStart = StartToEnd = Unset; break;
                    case End: EndToStart = EndToEnd = Unset; break;
                }
            }

            internal static string SideName(int side) => side switch
            {
                Left => "left", Right => "right", Top => "top", Bottom => "bottom", Baseline => "baseline", Start => "start", End => "end",
                _ => "undefined",
            };
        }
    }

    public abstract partial class ConstraintHelper : View
    {
        private readonly List<int> _ids = new();
        private string? _referenceNames;

        public ConstraintHelper(Context context) : this(context, null)
        {
        }

        public ConstraintHelper(Context context, IAttributeSet? attrs) : this(context, attrs, 0)
        {
        }

        public ConstraintHelper(Context context, IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            _referenceNames = attrs?.GetAttributeValue(ConstraintLayout.AppNamespace, "constraint_referenced_ids");
        }

        protected bool MUseViewMeasure { get; set; }

        public int[] GetReferencedIds()
        {
            ResolveNames();
            return _ids.ToArray();
        }

        private void ResolveNames()
        {
            if (string.IsNullOrWhiteSpace(_referenceNames))
                return;
            var unresolved = new List<string>();
            foreach (var name in _referenceNames.Split(','))
            {
                var trimmed = name.Trim();
                if (trimmed.Length == 0)
                    continue;
                var id = Context.Resources!.GetIdentifier(trimmed, "id", Context.PackageName);
                if (id == 0)
                    unresolved.Add(trimmed);
                else if (!_ids.Contains(id))
                    _ids.Add(id);
            }

            _referenceNames = unresolved.Count == 0 ? null : string.Join(",", unresolved);
        }

        /// <summary>References the view (by its id, which it must have); the view is not re-parented.</summary>
        public virtual void AddView(View? view)
        {
            if (view == null || view == this || view.Id == NoId)
                return;
            if (!_ids.Contains(view.Id))
                _ids.Add(view.Id);
            RequestLayout();
        }

        /// <summary>Drops the reference; returns the index it had, or -1.</summary>
        public virtual int RemoveView(View? view)
        {
            if (view == null)
                return -1;
            var index = _ids.IndexOf(view.Id);
            if (index < 0)
                return -1;
            _ids.RemoveAt(index);
            RequestLayout();
            return index;
        }

        /// <summary>The referenced views found in the container (ids with no view there are skipped).</summary>
        protected IEnumerable<View> ReferencedViews(ConstraintLayout? container)
        {
            if (container == null)
                yield break;
            foreach (var id in GetReferencedIds())
            {
                var v = container.FindViewById(id);
                if (v != null)
                    yield return v;
            }
        }

        public virtual void UpdatePreLayout(ConstraintLayout? container)
        {
            ResolveNames();
        }

        public virtual void UpdatePostLayout(ConstraintLayout? container)
        {
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            if (MUseViewMeasure)
                base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            else
                SetMeasuredDimension(0, 0);
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();
            AttachedToWindowSlot();
        }

        /// <summary>Lets a subclass that re-declares OnAttachedToWindow (VirtualLayout) be told too.</summary>
        internal virtual void AttachedToWindowSlot()
        {
        }
    }

    /// <summary>Applies its own visibility to every view it references, at once and before each layout.</summary>
    public partial class Group : ConstraintHelper
    {
        public Group(Context context, IAttributeSet? attrs) : base(context, attrs)
        {
        }

        public override ViewStates Visibility
        {
            get => base.Visibility;
            set
            {
                base.Visibility = value;
                ApplyLayoutFeatures(Parent as ConstraintLayout);
            }
        }

        public override float Elevation
        {
            get => base.Elevation;
            set
            {
                base.Elevation = value;
                ApplyLayoutFeatures(Parent as ConstraintLayout);
            }
        }

        public override void UpdatePreLayout(ConstraintLayout? container)
        {
            base.UpdatePreLayout(container);
            ApplyLayoutFeatures(container);
        }

        internal void ApplyLayoutFeatures(ConstraintLayout? container)
        {
            foreach (var view in ReferencedViews(container).ToList())
            {
                view.Visibility = Visibility;
                if (Elevation > 0)
                    view.TranslationZ = Elevation;
            }
        }
    }

    public abstract partial class VirtualLayout : ConstraintHelper
    {
        public VirtualLayout(Context context) : base(context)
        {
        }

        public VirtualLayout(Context context, IAttributeSet? attrs) : base(context, attrs)
        {
        }

        /// <summary>As bound: a public virtual of its own, called when the view is attached to a window.</summary>
        public new virtual void OnAttachedToWindow()
        {
        }

        internal override void AttachedToWindowSlot() => OnAttachedToWindow();
    }

    public partial class ConstraintSet : Java.Lang.Object
    {
        public const int ParentId = 0;
        public const int Unset = -1;
        public const int MatchConstraint = 0;
        public const int WrapContent = -2;
        public const int Left = 1;
        public const int Right = 2;
        public const int Top = 3;
        public const int Bottom = 4;
        public const int Baseline = 5;
        public const int Start = 6;
        public const int End = 7;
        public const int Visible = 0;
        public const int Invisible = 4;
        public const int Gone = 8;

        private sealed class Constraint
        {
            public readonly Dictionary<int, (int Target, int TargetSide, int? Margin)> Connections = new();
            public int? Width;
            public int? Height;
            public int? Visibility;
        }

        private readonly Dictionary<int, Constraint> _constraints = new();

        private Constraint For(int id) => _constraints.TryGetValue(id, out var c) ? c : _constraints[id] = new Constraint();

        /// <summary>Takes the constraints, sizes and visibility of every child with an id.</summary>
        public void Clone(AndroidX.ConstraintLayout.Widget.ConstraintLayout? constraintLayout)
        {
            // Only connections, sizes and visibility are taken. Margins, bias and ratio are not,
            // although ConstraintSet.clone copies them too, so a later ApplyTo leaves whatever
            // margins the children already hold.
            _constraints.Clear();
            if (constraintLayout == null)
                return;
            foreach (var child in constraintLayout.Children)
            {
                if (child.Id == View.NoId)
                    throw new Java.Lang.RuntimeException("All children of ConstraintLayout must have ids to use ConstraintSet");
                var c = For(child.Id);
                c.Visibility = (int)child.Visibility;
                if (child.LayoutParameters is ConstraintLayout.LayoutParams lp)
                {
                    c.Width = lp.Width;
                    c.Height = lp.Height;
                    for (var side = Left; side <= End; side++)
                    {
                        var target = lp.Get(side, out var targetSide);
                        if (target != Unset)
                            c.Connections[side] = (target, targetSide, null);
                    }
                }
            }
        }

        public void Connect(int startID, int startSide, int endID, int endSide) => ConnectCore(startID, startSide, endID, endSide, null);

        public void Connect(int startID, int startSide, int endID, int endSide, int margin) => ConnectCore(startID, startSide, endID, endSide, margin);

        private void ConnectCore(int startID, int startSide, int endID, int endSide, int? margin)
        {
            var valid = (startSide, endSide) switch
            {
                (Left or Right, Left or Right) => true,
                (Top or Bottom, Top or Bottom) => true,
                (Start or End, Start or End) => true,
                (Baseline, Baseline) => true,
                _ => false,
            };
            if (!valid)
                throw new Java.Lang.IllegalArgumentException(
                    $"{ConstraintLayout.LayoutParams.SideName(startSide)} to {ConstraintLayout.LayoutParams.SideName(endSide)} unknown");
            For(startID).Connections[startSide] = (endID, endSide, margin);
        }

        /// <summary>Sets the visibility ApplyTo gives the view (otherwise the one it had when cloned).</summary>
        public void SetVisibility(int viewId, int visibility) => For(viewId).Visibility = visibility;

        /// <summary>Writes the set into the layout params of the children it knows; visibility too.</summary>
        public void ApplyTo(AndroidX.ConstraintLayout.Widget.ConstraintLayout? constraintLayout)
        {
            if (constraintLayout == null)
                return;
            foreach (var child in constraintLayout.Children)
            {
                // A child the set has no entry for is left as it is. This includes a child with no
                // id, for which ConstraintSet.applyTo throws instead.
                if (!_constraints.TryGetValue(child.Id, out var c))
                    continue;
                var lp = child.LayoutParameters as ConstraintLayout.LayoutParams
                         ?? new ConstraintLayout.LayoutParams(child.LayoutParameters ?? new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent));
                foreach (var (side, (target, targetSide, margin)) in c.Connections)
                {
                    // Only the sides held in the set are cleared and rewritten, and the child's
                    // other constraints stay. ConstraintSet.applyTo rewrites every constraint of a
                    // view it knows.
                    lp.Connect(side, target, targetSide);
                    if (margin is { } m)
                    {
                        switch (side)
                        {
                            case Left: lp.LeftMargin = m; break;
                            case Right: lp.RightMargin = m; break;
                            case Top: lp.TopMargin = m; break;
                            case Bottom: lp.BottomMargin = m; break;
                            case Start: lp.MarginStart = m; break;
                            case End: lp.MarginEnd = m; break;
                        }
                    }
                }

                if (c.Width is { } w) lp.Width = w;
                if (c.Height is { } h) lp.Height = h;
                child.LayoutParameters = lp;
                if (c.Visibility is { } v)
                    child.Visibility = (ViewStates)v;
            }

            constraintLayout.RequestLayout();
        }

        /// <summary>Reads a &lt;ConstraintSet&gt; xml resource: one &lt;Constraint android:id=...&gt; per view with app:layout_constraint* attributes.</summary>
        public void Load(Context? context, int resourceId)
        {
            // From each Constraint element only the connections, layout_width, layout_height and
            // visibility are read. Other attributes that ConstraintSet.load understands, such as
            // margins and bias, are ignored here.
            if (context == null)
                throw new Java.Lang.NullPointerException(nameof(context));
            var document = context.Resources!.GetXmlDocument(resourceId);
            XNamespace android = XmlAttributeSet.AndroidNamespace;
            XNamespace app = ConstraintLayout.AppNamespace;
            foreach (var element in document.Descendants().Where(e => e.Name.LocalName == "Constraint"))
            {
                var idRaw = element.Attribute(android + "id")?.Value;
                var viewId = ResolveId(context, idRaw);
                if (viewId == Unset || viewId == ParentId)
                    continue;
                var c = For(viewId);
                foreach (var attribute in element.Attributes().Where(a => a.Name.Namespace == app))
                {
                    var name = attribute.Name.LocalName;
                    if (!name.StartsWith("layout_constraint", StringComparison.Ordinal) || !name.EndsWith("Of", StringComparison.Ordinal))
                        continue;
                    var parts = name.Substring("layout_constraint".Length, name.Length - "layout_constraint".Length - 2).Split("_to");
                    if (parts.Length != 2)
                        continue;
                    var side = SideOf(parts[0]);
                    var targetSide = SideOf(parts[1]);
                    if (side == Unset || targetSide == Unset)
                        continue;
                    c.Connections[side] = (ResolveId(context, attribute.Value), targetSide, null);
                }

                var width = element.Attribute(android + "layout_width")?.Value;
                var height = element.Attribute(android + "layout_height")?.Value;
                if (width != null) c.Width = Size(context, width);
                if (height != null) c.Height = Size(context, height);
                var visibility = element.Attribute(android + "visibility")?.Value;
                if (visibility != null)
                    c.Visibility = visibility switch { "gone" => Gone, "invisible" => Invisible, _ => Visible };
            }
        }

        private static int SideOf(string name) => name switch
        {
            "Left" => Left, "Right" => Right, "Top" => Top, "Bottom" => Bottom, "Baseline" => Baseline, "Start" => Start, "End" => End,
            _ => Unset,
        };

        private static int ResolveId(Context context, string? raw)
        {
            if (string.IsNullOrWhiteSpace(raw))
                return Unset;
            if (raw == "parent")
                return ParentId;
            var name = raw.Contains('/') ? raw.Substring(raw.IndexOf('/') + 1) : raw;
            var id = context.Resources!.GetIdentifier(name, "id", context.PackageName);
            return id == 0 ? Unset : id;
        }

        private static int Size(Context context, string raw) => raw switch
        {
            "match_parent" or "fill_parent" => ViewGroup.LayoutParams.MatchParent,
            "wrap_content" => ViewGroup.LayoutParams.WrapContent,
            "0dp" or "0px" or "0" => MatchConstraint,
            _ => Android.Content.Res.ResourceTable.TryParseDimension(raw, context.Resources!.DisplayMetrics!, out var px) ? (int)px : WrapContent,
        };
    }
}
