/*
 * Hosts one child control at a time in this RelativeLayout: a titled label for readonly props, or
 * a control made by the edit strategy for edit props. SetProps checks its argument, and the props
 * helper then calls SetPropsImpl, which tests the props against TReadonly first and TEdit second.
 * Switching kinds removes and disposes the other control before the new one is added. Each
 * strategy is fetched lazily, at most once, and then kept. Each control is created on first need
 * and reused for later props of the same kind.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Common.Core.Exceptions;
using Components.Droid.Helpers;
using Prirotra;
using Prirotra.MobileDesignSystem.Android.TitledLabel;
using Prirotra.Redux;

namespace Components.Droid.Features.Shared
{
    /// <summary>
    /// Shows readonly props in an MdsTitledLabel and edit props in a control made by the edit
    /// strategy, swapping the two when the kind of props changes.
    /// </summary>
    public abstract class BaseReadonlyRelativeLayoutComponent<TProps, TReadonly, TEdit> : RelativeLayout, ISetProps<TProps>
        where TProps : class
        where TReadonly : TProps
        where TEdit : TProps
    {
        private readonly SetPropsHelper<TProps> _propsHelper;
        /// <summary>
        /// Stays null until the first readonly props arrive; it is kept across swaps, so
        /// GetReadonlyStrategy runs at most once.
        /// </summary>
        private IReadonlyStrategy? _readonlyStrategy;
        private IEditStrategy? _editStrategy;
        private MdsTitledLabel? _readonlyControl;
        /// <summary>
        /// This control is only ever created from _editStrategy, so whenever it is non-null the
        /// strategy is set. RemoveEditControl and Dispose rely on that for their DismantleControl
        /// call.
        /// </summary>
        private View? _editControl;

        protected BaseReadonlyRelativeLayoutComponent(Context context, IAttributeSet? attrs) : base(context, attrs)
        {
            // No control is made here. The first SetProps adds the control its props need, so the
            // layout is empty until then.
            _propsHelper = new SetPropsHelper<TProps>(SetPropsImpl);
        }

        protected abstract IReadonlyStrategy GetReadonlyStrategy();

        /// <summary>
        /// Called once per component, when the first edit props arrive.
        /// </summary>
        protected abstract IEditStrategy GetEditStrategy();

        public void SetProps(TProps newProps)
        {
            Argv.NotNull(newProps);
            this.EnsureNotDisposed();

            _propsHelper.SetProps(newProps);
        }

        private void SetPropsImpl(TProps newProps)
        {
            switch (newProps)
            {
                // This case is tested before TEdit, so props that match both types take the
                // readonly path.
                case TReadonly readonlyProps:
                    // The edit control is removed first so the two controls never sit in the
                    // layout together. The call does nothing if no edit control was made.
                    RemoveEditControl();
                    if (_readonlyControl is null)
                    {
                        _readonlyControl = new MdsTitledLabel(Context);
                        AddControl(_readonlyControl);
                    }

                    (_readonlyStrategy ??= GetReadonlyStrategy()).SetProps(_readonlyControl, readonlyProps);
                    break;
                case TEdit editProps:
                    RemoveReadonlyControl();
                    // The strategy is fetched before the control check, so it exists both for
                    // CreateControl now and for DismantleControl later.
                    var editStrategy = _editStrategy ??= GetEditStrategy();
                    if (_editControl is null)
                    {
                        _editControl = editStrategy.CreateControl(Context);
                        AddControl(_editControl);
                    }

                    // This also runs for a newly created control, right after the strategy's
                    // CreateControl has set it up.
                    editStrategy.SetProps(_editControl, editProps);
                    break;
                default:
                    // Props of neither type, for example a third subclass of TProps, throw here
                    // and leave the current control as it is.
                    throw new UnhandledCaseException(newProps);
            }
        }

        /// <summary>
        /// Every control fills the width and takes the height it needs.
        /// </summary>
        private void AddControl(View control) =>
            AddView(control, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent));

        private void RemoveReadonlyControl()
        {
            if (_readonlyControl is null) return;
            RemoveView(_readonlyControl);
            this.SafeDispose(ref _readonlyControl);
        }

        private void RemoveEditControl()
        {
            if (_editControl is null) return;
            RemoveView(_editControl);
            // The edit strategy's DismantleControl is passed along with the control being
            // disposed. _editStrategy is non-null here because this control came from it.
            this.SafeDispose(ref _editControl, control => _editStrategy!.DismantleControl(control));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.SafeDispose(ref _readonlyControl);
                this.SafeDispose(ref _editControl, control => _editStrategy!.DismantleControl(control));
            }

            base.Dispose(disposing);
        }

        protected interface IReadonlyStrategy
        {
            void SetProps(MdsTitledLabel control, TReadonly readonlyProps);
        }

        protected interface IEditStrategy
        {
            /// <summary>
            /// Creates the control and sets it up.
            /// </summary>
            View CreateControl(Context context);

            void SetProps(View control, TEdit editProps);

            /// <summary>
            /// Receives a control that this strategy created, when the control is swapped out or
            /// the component is disposed.
            /// </summary>
            void DismantleControl(View control);
        }

        protected abstract class BaseReadonlyStrategy : IReadonlyStrategy
        {
            void IReadonlyStrategy.SetProps(MdsTitledLabel control, TReadonly readonlyProps) =>
                SetPropsOnControl(control, readonlyProps);

            protected abstract void SetPropsOnControl(MdsTitledLabel mdsTitledLabel, TReadonly readonlyProps);
        }

        protected abstract class BaseEditStrategy<TControl> : IEditStrategy where TControl : View
        {
            /// <summary>
            /// Construction and setup are split so that SetupControl runs on every new control
            /// before the component first calls SetProps on it.
            /// </summary>
            View IEditStrategy.CreateControl(Context context)
            {
                var control = CreateControl(context);
                SetupControl(control);
                return control;
            }

            /// <summary>
            /// The cast holds because the component only passes back controls made by this
            /// strategy's CreateControl.
            /// </summary>
            void IEditStrategy.SetProps(View control, TEdit editProps) => SetPropsOnControl((TControl)control, editProps);

            void IEditStrategy.DismantleControl(View control) => DismantleControl((TControl)control);

            protected abstract TControl CreateControl(Context context);

            protected abstract void SetupControl(TControl control);

            protected abstract void SetPropsOnControl(TControl control, TEdit editProps);

            protected abstract void DismantleControl(TControl control);
        }
    }
}
