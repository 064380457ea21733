/*
 * Material button whose look is picked by a kind. The kind is given directly or read from the
 * layout's `kind` attribute, then mapped to a theme style attribute that is passed to the base
 * constructor. The stroke width set by that style is saved when the button is built. On gaining
 * focus the stroke switches to a focus border width from a dimension resource, and on losing focus
 * the saved width is put back.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Google.Android.Material.Button;
using _Microsoft.Android.Resource.Designer;

namespace Prirotra.MobileDesignSystem.Android
{
    public class MdsButton : MaterialButton
    {
        /// <summary>
        /// Read after the base constructor has applied the kind's style, so it holds that style's
        /// stroke width rather than a focus width.
        /// </summary>
        private readonly int _originalUnfocusedStrokeWidth;

        
        public MdsButton(Context context, MdsButtonKind kind)
            : base(context,
                null,
                GetStyleAttrFromKind(kind))
        {
            ArgumentNullException.ThrowIfNull(context);

            _originalUnfocusedStrokeWidth = this.StrokeWidth;
        }

        
        public MdsButton(Context context, IAttributeSet attrs)
            : base(
                context,
                attrs,
                GetStyleAttrFromKind(context, attrs))
        {
            ArgumentNullException.ThrowIfNull(context);
            
            ArgumentNullException.ThrowIfNull(attrs);


            _originalUnfocusedStrokeWidth = this.StrokeWidth;
        }

        protected override void OnFocusChanged(bool gainFocus, FocusSearchDirection direction, Rect previouslyFocusedRect)
        {
            base.OnFocusChanged(gainFocus, direction, previouslyFocusedRect);

            if (gainFocus)
            {
                SetStrokeWidthResource(Resource.Dimension._mds_button_focus_border_width);
            }
            else
            {
                this.StrokeWidth = this._originalUnfocusedStrokeWidth;
            }
        }

        private static int GetStyleAttrFromKind(Context context, IAttributeSet? attrs)
        {
            using var a = context.ObtainStyledAttributes(attrs, Resource.Styleable.MdsButton);
            // An absent attribute yields -1, which is cast to the kind as it is; unless that value
            // matches a listed kind, the switch below throws.
            var kind = a.GetInt(Resource.Styleable.MdsButton_kind, -1);
            a.Recycle();

            return GetStyleAttrFromKind((MdsButtonKind)kind);
        }

        private static int GetStyleAttrFromKind(MdsButtonKind kind)
        {
            // Each listed kind maps to exactly one theme style attribute; any other value,
            // including an unset attribute, throws SwitchExpressionException instead of falling
            // back to a default style.
            return kind switch
            {
                MdsButtonKind.Primary => Resource.Attribute._mdsButtonStylePrimary,
                MdsButtonKind.Secondary => Resource.Attribute._mdsButtonStyleSecondary,
                MdsButtonKind.Flat => Resource.Attribute._mdsButtonStyleFlat,
                MdsButtonKind.Image => Resource.Attribute._mdsButtonStyleImage,
                MdsButtonKind.PrimaryImage => Resource.Attribute._mdsButtonStylePrimaryImage,
                _ => throw new System.Runtime.CompilerServices.SwitchExpressionException("MdsButton `kind` was not supplied")
            };
        }
    }
}
