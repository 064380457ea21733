/*
 * Multiline text component that renders either as a read-only titled label or as an editable
 * multiline field, depending on whether the props are Readonly or Edit. The base class gets a
 * strategy for each mode. The read-only strategy is a stateless singleton that writes the
 * placeholder and value. The edit strategy stores the latest props' Update callback, subscribes to
 * EditEnded in SetupControl and unsubscribes in DismantleControl, so finished edits reach that
 * callback.
 */
using Android.Content;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Components.Core.Features.Shared;
using Components.Droid.Helpers;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.MobileDesignSystem.Android.TitledLabel;
using Google.Android.Material.TextField;
using System;

namespace Components.Droid.Features.Shared
{
    public class MultilineInputReadonlyComponent : BaseReadonlyRelativeLayoutComponent<MultilineInputProps,
        MultilineInputProps.Readonly, MultilineInputProps.Edit>
    {
        public MultilineInputReadonlyComponent(Context context, IAttributeSet? attrs = null) : base(context, attrs)
        {
        }

        protected override IReadonlyStrategy GetReadonlyStrategy() => ReadonlyStrategy.Instance;

        /// <summary>
        /// Each call creates a new instance because EditStrategy keeps the _update callback; a
        /// shared instance would share that callback.
        /// </summary>
        protected override IEditStrategy GetEditStrategy() => new EditStrategy();

        private class ReadonlyStrategy : BaseReadonlyStrategy
        {
            public static readonly ReadonlyStrategy Instance = new ReadonlyStrategy();

            private ReadonlyStrategy()
            {
            }

            protected override void SetPropsOnControl(MdsTitledLabel mdsTitledLabel,
                MultilineInputProps.Readonly readonlyProps
            )
            {
                mdsTitledLabel.SetText(readonlyProps.Placeholder, readonlyProps.Value);
            }
        }

        private class EditStrategy : BaseEditStrategy<MdsMultilineInputField>
        {
            private const int NoMaxInputLength = 0;

            /// <summary>
            /// _update stays null until the first SetPropsOnControl, so edits that end before then
            /// are dropped.
            /// </summary>
            private Action<string>? _update;

            private void OnEditEnded(string text)
            {
                _update?.Invoke(text);
            }

            protected override MdsMultilineInputField CreateControl(Context context) =>
                new MdsMultilineInputField(context);

            protected override void SetupControl(MdsMultilineInputField control) =>
                control.EditEnded += OnEditEnded;

            protected override void SetPropsOnControl(MdsMultilineInputField control,
                MultilineInputProps.Edit editProps
            )
            {
                // Replaced on every render, so OnEditEnded always reports to the callback from the
                // most recent Edit props.
                _update = editProps.Update;
                control.Hint = editProps.Placeholder;
                control.Text = editProps.Value;
                control.Error = editProps.ValidationMessage;
                // A null CharacterLimit becomes 0, the value this class names NoMaxInputLength.
                control.MaxInputLength = editProps.CharacterLimit ?? NoMaxInputLength;
            }

            /// <summary>
            /// Removes the same instance-method handler that SetupControl added, so the field no
            /// longer calls back into this strategy.
            /// </summary>
            protected override void DismantleControl(MdsMultilineInputField control) =>
                control.EditEnded -= OnEditEnded;
        }
    }
}
