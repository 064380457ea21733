using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Android.Util;
using Android.Widget;
using Components.Core.Features.Shared.Mcg;
using Components.Droid.Helpers;
using Prirotra;
using Prirotra.Redux;

namespace Components.Droid.Features.Shared.Mcg
{
    /// <summary>
    /// The merchant category group's icon, drawn on a circle of the group's colour.
    /// </summary>
    public class McgIconComponent : ImageView, ISetProps<McgIconProps>
    {
        private readonly SetPropsHelper<McgIconProps> _propsHelper;

        public McgIconComponent(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            _propsHelper = new SetPropsHelper<McgIconProps>(SetPropsImpl);
        }

        public void SetProps(McgIconProps newProps)
        {
            Argv.NotNull(newProps);
            this.EnsureNotDisposed();

            _propsHelper.SetProps(newProps);
        }

        private void SetPropsImpl(McgIconProps newProps)
        {
            // The icon name is a drawable name and the colour a "#RRGGBB" string; either one
            // unknown throws.
            SetImageResource(Context.ToImageResourceId(newProps.IconName));
            Background = new ShapeDrawable(new OvalShape())
            {
                Paint =
                {
                    Color = Color.ParseColor(newProps.IconColor)
                }
            };
        }
    }
}
