// Stand-in for the AndroidX.VectorDrawable.Graphics.Drawable binding's AnimatorInflaterCompat and the platform's
// AnimatorInflater: builds an animator from an animator XML resource (<animator>/<objectAnimator> with duration,
// start offset, repeat, values).
using System;
using System.Globalization;
using System.Xml.Linq;
using Android.Animation;
using Android.Content;
using Android.Util;

namespace AndroidX.VectorDrawable.Graphics.Drawable
{
    public partial class AnimatorInflaterCompat : Java.Lang.Object
    {
        public static Animator LoadAnimator(Context context, int id) => Android.Animation.AnimatorInflater.LoadAnimator(context, id);
    }
}

namespace Android.Animation
{
    public partial class AnimatorInflater : Java.Lang.Object
    {
        private static readonly XNamespace AndroidNs = XmlAttributeSet.AndroidNamespace;

        public static Animator LoadAnimator(Context context, int id)
        {
            var document = context.Resources!.GetXmlDocument(id);
            return Create(context, document.Root ?? throw new Android.Content.Res.Resources.NotFoundException("Animator resource ID #0x" + id.ToString("x")));
        }

        private static Animator Create(Context context, XElement element)
        {
            string? Attr(string name) => element.Attribute(AndroidNs + name)?.Value;
            long Long(string name, long def) => long.TryParse(Attr(name), NumberStyles.Integer, CultureInfo.InvariantCulture, out var v) ? v : def;

            // Only <animator> and <objectAnimator> are built here and a <set> root throws, whereas
            // Android's AnimatorInflater also inflates <set> into an AnimatorSet.
            switch (element.Name.LocalName)
            {
                case "animator":
                case "objectAnimator":
                    var animator = element.Name.LocalName == "objectAnimator" ? new ObjectAnimator() : new ValueAnimator();
                    var type = Attr("valueType");
                    var from = Attr("valueFrom");
                    var to = Attr("valueTo");
                    if (type == "intType" || type == "colorType")
                    {
                        int ParseInt(string? s) => Android.Content.Res.ResourceTable.TryParseInt(s ?? "0", out var v) ? v
                            : Android.Content.Res.ResourceTable.TryParseColor(s ?? "", out var c) ? c : 0;
                        animator.SetIntValues(ParseInt(from), ParseInt(to));
                        if (type == "colorType")
                            animator.SetEvaluator(ArgbEvaluator.Instance);
                    }
                    else
                    {
                        float ParseFloat(string? s) => float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var v) ? v : 0f;
                        animator.SetFloatValues(ParseFloat(from), ParseFloat(to));
                    }

                    animator.SetDuration(Long("duration", 300));
                    animator.StartDelay = Long("startOffset", 0);
                    animator.RepeatCount = (int)Long("repeatCount", 0);
                    animator.RepeatMode = Attr("repeatMode") == "reverse" ? ValueAnimatorRepeatMode.Reverse : ValueAnimatorRepeatMode.Restart;
                    if (animator is ObjectAnimator objectAnimator)
                        objectAnimator.SetPropertyName(Attr("propertyName"));
                    return animator;
                default:
                    throw new Java.Lang.RuntimeException("Unknown animator name: " + element.Name.LocalName);
            }
        }
    }
}
