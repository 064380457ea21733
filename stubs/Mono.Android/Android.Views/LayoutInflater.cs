// Stand-in for Mono.Android's Android.Views.LayoutInflater: builds a view tree from layout XML (a layout resource of
// the designer's, or XML text given by a host). Each element goes first to the factory installed on the inflater (as an
// app installs its own for custom tags, e.g. "mds.Label"); when that returns null, framework tags ("TextView",
// "View"), AndroidX/Material class names ("androidx.constraintlayout.widget.ConstraintLayout") and C# view classes
// named like their Java peers ("prirotra.mobiledesignsystem.android.MdsLabel") map to classes by name. Views are made
// with their (Context, IAttributeSet) constructor; android:id sets the id; <merge>, <include> and <requestFocus/>
// work as on Android. Errors come out as InflateException, naming the XML line.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Util;

namespace Android.Views
{
    public abstract partial class LayoutInflater : Java.Lang.Object
    {
        private static readonly ConcurrentDictionary<string, Type?> ClassesByName = new(StringComparer.Ordinal);
        private IFactory? _factory;
        private IFactory2? _factory2;

        protected LayoutInflater(Context context)
        {
            Context = context;
        }

        /// <summary>A copy for another context: the factories come along.</summary>
        protected LayoutInflater(LayoutInflater original, Context newContext)
        {
            Context = newContext;
            _factory = original._factory;
            _factory2 = original._factory2;
        }

        public virtual Context Context { get; }

        public static LayoutInflater? From(Context? context)
        {
            ArgumentNullException.ThrowIfNull(context);
            return context.GetSystemService(Context.LayoutInflaterService) as LayoutInflater
                   ?? throw new InvalidOperationException("LayoutInflater not found.");
        }

        public static LayoutInflater? FromContext(Context context) => From(context);

        public abstract LayoutInflater CloneInContext(Context newContext);

        public void SetFactory2(IFactory2 factory)
        {
            if (_factory != null)
                throw new Java.Lang.IllegalStateException("A factory has already been set on this LayoutInflater");
            _factory = _factory2 = factory ?? throw new Java.Lang.NullPointerException("Given factory can not be null");
        }

        public virtual View? Inflate(int resource, ViewGroup? root) => Inflate(resource, root, root != null);

        public virtual View? Inflate(int resource, ViewGroup? root, bool attachToRoot)
        {
            var entry = ResourceTable.Require(resource);
            var document = ResourceTable.LoadFile(resource, "layout");
            return Inflate(document.Root!, root, attachToRoot, $"layout/{entry.Name}");
        }

        /// <summary>Stand-in only: inflates layout XML given as text (a layout a test or host writes inline).</summary>
        public View? InflateXml(string layoutXml, ViewGroup? root, bool attachToRoot) =>
            Inflate(XDocument.Parse(layoutXml, LoadOptions.SetLineInfo).Root!, root, attachToRoot, "inline layout");

        private View? Inflate(XElement element, ViewGroup? root, bool attachToRoot, string source)
        {
            var attrs = new XmlAttributeSet(element, source);
            if (element.Name.LocalName == "merge")
            {
                if (root == null || !attachToRoot)
                    throw new InflateException($"{attrs.PositionDescription}: <merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
                InflateChildren(element, root, source, finishInflate: false);
                return root;
            }

            var view = CreateViewFromTag(root, element.Name.LocalName, Context, attrs);
            ViewGroup.LayoutParams? layoutParams = null;
            if (root != null)
            {
                layoutParams = root.GenerateLayoutParams(attrs);
                if (!attachToRoot)
                    view.LayoutParameters = layoutParams;
            }

            InflateChildren(element, view, source, finishInflate: true);

            if (root != null && attachToRoot)
            {
                root.AddView(view, layoutParams);
                return root;
            }

            return view;
        }

        // A view's OnFinishInflate runs once its children are in; a <merge>'s children go into a view inflated elsewhere.
        private void InflateChildren(XElement parentElement, View parent, string source, bool finishInflate)
        {
            foreach (var element in parentElement.Elements())
            {
                var attrs = new XmlAttributeSet(element, source);
                switch (element.Name.LocalName)
                {
                    case "requestFocus":
                        parent.RequestFocus();
                        continue;
                    case "tag":
                        continue;
                    case "merge":
                        throw new InflateException($"{attrs.PositionDescription}: <merge /> must be the root element");
                    case "include":
                        Include(element, attrs, parent, source);
                        continue;
                }

                var group = parent as ViewGroup
                            ?? throw new InflateException($"{attrs.PositionDescription}: {parent.GetType().Name} is not a ViewGroup and can't have children");
                var view = CreateViewFromTag(group, element.Name.LocalName, Context, attrs);
                var layoutParams = group.GenerateLayoutParams(attrs);
                InflateChildren(element, view, source, finishInflate: true);
                group.AddView(view, layoutParams);
            }

            if (finishInflate)
                parent.OnFinishInflate();
        }

        // <include layout="@layout/x"/>: the included layout's root (or its <merge> children) goes here; the include's
        // android:id, visibility and layout_* attributes override the included root's.
        private void Include(XElement element, XmlAttributeSet attrs, View parent, string source)
        {
            var group = parent as ViewGroup
                        ?? throw new InflateException($"{attrs.PositionDescription}: <include /> can only be used inside of a ViewGroup");
            var layout = attrs.GetAttributeValue(null, "layout");
            var layoutId = 0;
            if (layout != null)
            {
                layoutId = ResourceTable.ReferenceId(layout, out var themeAttr);
                if (themeAttr)
                    layoutId = ResolveThemeReference(layout);
            }

            if (layoutId == 0)
                throw new InflateException($"{attrs.PositionDescription}: You must specify a valid layout reference. The layout ID {layout} is not valid.");

            var included = ResourceTable.LoadFile(layoutId, "layout").Root!;
            var includedSource = $"layout/{ResourceTable.Require(layoutId).Name}";
            if (included.Name.LocalName == "merge")
            {
                InflateChildren(included, group, includedSource, finishInflate: false);
                return;
            }

            var childAttrs = new XmlAttributeSet(included, includedSource);
            var view = CreateViewFromTag(group, included.Name.LocalName, Context, childAttrs);
            var sized = attrs.GetAttributeValue(XmlAttributeSet.AndroidNamespace, "layout_width") != null &&
                        attrs.GetAttributeValue(XmlAttributeSet.AndroidNamespace, "layout_height") != null;
            var layoutParams = group.GenerateLayoutParams(sized ? attrs : childAttrs);

            InflateChildren(included, view, includedSource, finishInflate: true);
            if (attrs.IdAttribute is { } includeId)
                view.Id = ResourceTable.ReferenceId(includeId, out _);
            if (attrs.GetAttributeValue(XmlAttributeSet.AndroidNamespace, "visibility") is { } visibility)
            {
                view.Visibility = visibility.Trim() switch
                {
                    "gone" => ViewStates.Gone,
                    "invisible" => ViewStates.Invisible,
                    _ => ViewStates.Visible,
                };
            }

            group.AddView(view, layoutParams);
        }

        private int ResolveThemeReference(string reference)
        {
            var resolved = ResourceTable.Resolve(reference, Context.Theme);
            return resolved.ResourceId;
        }

        /// <summary>The factory first, then the stand-in's classes by name; the view gets android:id.</summary>
        private View CreateViewFromTag(View? parent, string name, Context context, XmlAttributeSet attrs)
        {
            if (name == "view")
                name = attrs.GetAttributeValue(null, "class") ?? throw new InflateException($"{attrs.PositionDescription}: <view> needs a class attribute");

            InflateException Failed(Exception e) =>
                new($"{attrs.PositionDescription}: Error inflating class {name}",
                    e is TargetInvocationException { InnerException: { } inner } ? inner : e);

            View? view;
            try
            {
                view = _factory2 != null
                    ? _factory2.OnCreateView(parent, name, context, attrs)
                    : _factory?.OnCreateView(name, context, attrs);
            }
            catch (InflateException)
            {
                // The factory's own error goes out as it is.
                throw;
            }
            catch (Exception e)
            {
                throw Failed(e);
            }

            try
            {
                view ??= name.Contains('.') ? CreateView(name, null, attrs) : OnCreateView(name, attrs);
            }
            catch (Exception e)
            {
                throw Failed(e);
            }

            if (view == null)
                throw new InflateException($"{attrs.PositionDescription}: Error inflating class {name}: no view was made for it");

            if (attrs.IdAttribute is { } id)
                view.Id = ResourceTable.ReferenceId(id, out _);
            return view;
        }

        /// <summary>A tag without a package: the platform's "android.view." classes (the phone inflater adds widgets).</summary>
        protected virtual View? OnCreateView(string name, IAttributeSet? attrs) => CreateView(name, "android.view.", attrs);

        public View? CreateView(string name, string? prefix, IAttributeSet? attrs)
        {
            var type = FindViewClass((prefix ?? string.Empty) + name)
                       ?? throw new InflateException($"Didn't find class \"{prefix}{name}\"");
            return (View?)Activator.CreateInstance(type, Context, attrs);
        }

        /// <summary>
        /// The C# class behind a Java class name: Mono.Android's own (its namespace is the Java package in other case,
        /// "com.google.android.material" being "Google.Android.Material" and "android.view" "Android.Views"), or any loaded assembly's View subclass
        /// whose full name matches ignoring case (as Xamarin names Java peers of C# views).
        /// </summary>
        internal static Type? FindViewClass(string javaName) =>
            ClassesByName.GetOrAdd(javaName, n =>
            {
                var wanted = n.StartsWith("com.google.", StringComparison.Ordinal) ? n.Substring(4)
                    : n.StartsWith("android.view.", StringComparison.Ordinal) ? "Android.Views." + n.Substring(13)
                    : n;
                var candidates = new[] { typeof(View).Assembly }
                    .Concat(AppDomain.CurrentDomain.GetAssemblies().Where(a => a != typeof(View).Assembly && !a.IsDynamic));
                foreach (var assembly in candidates)
                {
                    Type[] types;
                    try
                    {
                        types = assembly.GetTypes();
                    }
                    catch (ReflectionTypeLoadException e)
                    {
                        types = e.Types.Where(t => t != null).ToArray()!;
                    }

                    var match = types.FirstOrDefault(t => typeof(View).IsAssignableFrom(t) && !t.IsAbstract &&
                                                           string.Equals(t.FullName, wanted, StringComparison.OrdinalIgnoreCase));
                    if (match != null)
                        return match;
                }

                return null;
            });

        public partial interface IFactory
        {
            View? OnCreateView(string name, Context context, IAttributeSet attrs);
        }

        public partial interface IFactory2 : IFactory
        {
            View? OnCreateView(View? parent, string name, Context context, IAttributeSet attrs);
        }
    }

    /// <summary>The inflater a context hands out: bare tags are looked up among widgets first, then views.</summary>
    internal sealed class PhoneLayoutInflater : LayoutInflater
    {
        private static readonly string[] Prefixes = { "android.widget.", "android.webkit.", "android.app." };

        public PhoneLayoutInflater(Context context) : base(context)
        {
        }

        private PhoneLayoutInflater(LayoutInflater original, Context newContext) : base(original, newContext)
        {
        }

        public override LayoutInflater CloneInContext(Context newContext) => new PhoneLayoutInflater(this, newContext);

        protected override View? OnCreateView(string name, IAttributeSet? attrs)
        {
            foreach (var prefix in Prefixes)
            {
                if (FindViewClass(prefix + name) != null)
                    return CreateView(name, prefix, attrs);
            }

            return base.OnCreateView(name, attrs);
        }
    }

    public partial class InflateException : Android.Util.AndroidRuntimeException
    {
        public InflateException(string? message) : base(message)
        {
        }

        public InflateException(string? message, Exception? cause) : base(message, cause)
        {
        }
    }
}
