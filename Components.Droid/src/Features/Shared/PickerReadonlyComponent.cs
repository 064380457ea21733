using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Components.Core.Features.Shared.DropdownPicker;
using Components.Droid.Helpers;
using Prirotra;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.Redux;

namespace Components.Droid.Features.Shared
{
    /// <summary>
    /// A picker whose value can't be typed: it shows the placeholder and the picked value, and a
    /// tap runs the props' picker action, which offers the choices.
    /// </summary>
    public class PickerReadonlyComponent : RelativeLayout, ISetProps<PickerProps.Visible>
    {
        private readonly SetPropsHelper<PickerProps.Visible> _propsHelper;
        private MdsPicker _picker;

        public PickerReadonlyComponent(Context context, IAttributeSet? attrs = null) : base(context, attrs)
        {
            // The action reads the props when tapped, so it always runs the latest picker action.
            _picker = new MdsPicker(context) { PickerAction = () => _propsHelper.Props?.PickerAction() };
            AddView(_picker, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent));

            _propsHelper = new SetPropsHelper<PickerProps.Visible>(SetPropsImpl);
        }

        public void SetProps(PickerProps.Visible newProps)
        {
            Argv.NotNull(newProps);
            this.EnsureNotDisposed();

            _propsHelper.SetProps(newProps);
        }

        private void SetPropsImpl(PickerProps.Visible newProps)
        {
            _picker.Hint = newProps.Placeholder;
            _picker.Text = newProps.Value ?? string.Empty;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.SafeDispose(ref _picker, picker => picker.PickerAction = null);
            }

            base.Dispose(disposing);
        }
    }
}
