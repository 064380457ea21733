/*
 * A View with no drawing code of its own, styled from a default style resource. Its measuring lets
 * a wrap_content dimension take the view's suggested minimum size, and any other dimension takes
 * the size the parent offers.
 */
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Prirotra.MobileDesignSystem.Android
{
    public sealed class MdsDivider : View
    {
        public MdsDivider(Context context) : base(context, null, 0, DefaultStyleResource)
        {
        }

        public MdsDivider(Context context, IAttributeSet attrs) : base(context, attrs, 0, DefaultStyleResource)
        {
        }

        /// <summary>
        /// When LayoutParameters is null, neither dimension counts as wrap_content, so both sizes
        /// come from the specs.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.SetMeasuredDimension(
                EvaluateMeasureSpec(SuggestedMinimumWidth, widthMeasureSpec, LayoutParameters?.Width == ViewGroup.LayoutParams.WrapContent),
                EvaluateMeasureSpec(SuggestedMinimumHeight, heightMeasureSpec, LayoutParameters?.Height == ViewGroup.LayoutParams.WrapContent));
        }

        // https://developer.android.com/reference/android/view/View.html#onMeasure(int,%20int)
        private static int EvaluateMeasureSpec(int intrinsic, int measureSpec, bool isPreferredIntrinsicDimension)
        {
            // For example, with AtMost 400 and wrap_content, a minimum height of 1 px gives 1.
            // With match_parent the same spec gives 400. The intrinsic size is not clamped to the
            // AtMost limit.
            var mode = MeasureSpec.GetMode(measureSpec);
            switch (mode)
            {
                case MeasureSpecMode.Unspecified:
                {
                    return isPreferredIntrinsicDimension ? intrinsic : MeasureSpec.GetSize(measureSpec);
                }
                case MeasureSpecMode.Exactly:
                {
                    return MeasureSpec.GetSize(measureSpec);
                }
                case MeasureSpecMode.AtMost:
                {
                    return isPreferredIntrinsicDimension ? intrinsic : MeasureSpec.GetSize(measureSpec);
                }
                default:
                {
                    // MeasureSpec defines only these three modes, so reaching this case means an
                    // unexpected value.
                    throw new SwitchExpressionException(mode);
                }
            }
        }

        private static readonly int DefaultStyleResource = Resource.Style._MdsDividerStyle;
    }
}
