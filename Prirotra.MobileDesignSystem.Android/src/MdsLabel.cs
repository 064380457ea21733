/*
 * A text view whose font style, text color and line mode come from design-system enums. The font
 * is turned into a style attribute before the base constructor runs, either from an enum argument
 * or from the XML attribute. Labels inflated from XML then read their color and content attributes
 * and assign them through the Color and Content properties. Each property setter immediately
 * applies the matching color resource or line mode. The public SetTextColor overloads are marked
 * as compile errors so that text color is changed only through Color.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Content.Res;
using Android.Text;
using Android.Util;
using AndroidX.AppCompat.Widget;
using static Prirotra.MobileDesignSystem.Android.Resource.Styleable;
using Color = Android.Graphics.Color;
using static AndroidX.Core.Content.ContextCompat;
using StyleResAttribute = AndroidX.Annotations.StyleResAttribute;

namespace Prirotra.MobileDesignSystem.Android
{
    [SuppressMessage("ReSharper", "ConvertNullableToShortForm")]
    public class MdsLabel : AppCompatTextView
    {
        /// <summary>
        /// No color or content is applied here, so the text color comes from the font's style until
        /// Color is set.
        /// </summary>
        public MdsLabel(Context context, MdsLabelFont font)
            : base(context, null, GetStyleAttrFromFont(font))
        {
        }

        /// <summary>
        /// The style attribute is computed by a static method, since it must be known before the
        /// base constructor call.
        /// </summary>
        public MdsLabel(Context context, IAttributeSet attrs)
            : base(context, attrs, GetStyleAttrFromAttrs(context, attrs))
        {
            InitAttrs(attrs);
        }

        /// <summary>
        /// Used when a Java-side peer already exists; it applies no attributes.
        /// </summary>
        public MdsLabel(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public MdsLabelColor Color
        {
            get => _color;
            set
            {
                Argv.IsDefined(value, nameof(Color));
                _color = value;
                SetLabelColor();
            }
        }

        public MdsLabelContent Content
        {
            get => _content;
            set
            {
                Argv.IsDefined(value, nameof(Content));
                _content = value;
                SetLabelContent();
            }
        }

        private void InitAttrs(IAttributeSet attrs)
        {
            using TypedArray styledAttributes = Context.ObtainStyledAttributes(attrs, Resource.Styleable.MdsLabel);
            // A missing attribute reads as 0, and that value goes through the property setters, so
            // it must be a defined member or the checks and switches throw.
            Color = (MdsLabelColor) styledAttributes.GetInt(MdsLabel_mds_label_color, 0);
            Content = (MdsLabelContent) styledAttributes.GetInt(MdsLabel_mds_label_content, 0);
            styledAttributes.Recycle();
        }

        private static int GetStyleAttrFromAttrs(Context context, IAttributeSet attrs)
        {
            using TypedArray typedArray = context.ObtainStyledAttributes(attrs, Resource.Styleable.MdsLabel);
            // A missing font attribute gives 0. If no MdsLabelFont member maps to a listed case,
            // GetStyleAttrFromFont throws during construction.
            var font = typedArray.GetInt(Resource.Styleable.MdsLabel_mds_label_font, 0);
            typedArray.Recycle();

            return GetStyleAttrFromFont((MdsLabelFont) font);
        }

        /// <summary>
        /// Each font maps to a theme attribute that holds the label style. Any value not listed
        /// throws, which aborts construction.
        /// </summary>
        [StyleResAttribute]
        private static int GetStyleAttrFromFont(MdsLabelFont font) =>
            font switch
            {
                MdsLabelFont.Body1 => Resource.Attribute._mds_label_style_body1,
                MdsLabelFont.Body2 => Resource.Attribute._mds_label_style_body2,
                MdsLabelFont.Header1 => Resource.Attribute._mds_label_style_header1,
                MdsLabelFont.Header2 => Resource.Attribute._mds_label_style_header2,
                MdsLabelFont.Header3 => Resource.Attribute._mds_label_style_header3,
                MdsLabelFont.Caption => Resource.Attribute._mds_label_style_caption,
                MdsLabelFont.Header4 => Resource.Attribute._mds_label_style_header4,
                _ => throw new SwitchExpressionException($"MdsLabel `{nameof(font)}` was not supplied")
            };


        private void SetLabelColor()
        {
            // Unlisted colors throw. The chosen color is applied through base.SetTextColor,
            // because this class's own overrides are compile errors.
            var colorResourceId = _color switch
            {
                MdsLabelColor.Gray => Resource.Color.mds_gray,
                MdsLabelColor.Error => Resource.Color.mds_error,
                MdsLabelColor.Charcoal => Resource.Color.mds_charcoal,
                MdsLabelColor.White => Resource.Color.mds_white,
                _ => throw new SwitchExpressionException("MdsLabel `color` was not supplied")
            };

            base.SetTextColor(GetColorStateList(Context, colorResourceId));
        }

        private void SetLabelContent()
        {
            // Singleline also ellipsizes at the end; values that are not listed leave the current
            // line mode unchanged.
            switch (_content)
            {
                case MdsLabelContent.Singleline:
                    Ellipsize = TextUtils.TruncateAt.End;
                    SetSingleLine();
                    break;
                case MdsLabelContent.Multiline:
                    SetSingleLine(false);
                    break;
            }
        }

        /// <summary>
        /// With error set to true, calls made through an MdsLabel reference fail to compile. Calls
        /// made through a base-type reference still reach this body, which forwards to the base.
        /// </summary>
        [Obsolete("This property is explicitly managed by this control", true)]
        public override void SetTextColor(Color color) => base.SetTextColor(color);

        [Obsolete("This property is explicitly managed by this control", true)]
        public override void SetTextColor(ColorStateList colors) => base.SetTextColor(colors);

        private MdsLabelColor _color;
        private MdsLabelContent _content;
    }
}
