/*
 * Checks how the design system's control factory maps layout tags to controls. Known mds tags and
 * full class names become their control types. Unknown mds tags fail the inflation with a message
 * naming the view. Other tags return null so normal inflation handles them, and a null tag or null
 * attributes throw.
 */
using System;
using System.Xml.Linq;
using Android.Util;
using Android.Views;
using Android.Widget;
using Expenses.Tests.Hosting;
using Prirotra.MobileDesignSystem.Android;
using Prirotra.MobileDesignSystem.Android.Loading;
using Prirotra.MobileDesignSystem.Android.TitledLabel;
using Xunit;

namespace Expenses.Tests.DesignSystem
{
    public class MdsControlFactoryTests
    {
        private const string AndroidNs = "xmlns:android='http://schemas.android.com/apk/res/android'";

        [Theory]
        [InlineData("mds.Label", typeof(MdsLabel))]
        [InlineData("mds.TitledLabel", typeof(MdsTitledLabel))]
        [InlineData("prirotra.mobiledesignsystem.android.loading.mdsloading", typeof(MdsLoading))]
        public void LayoutTagsBecomeTheControls(string tag, Type type)
        {
            // The control is given the divider id only so it can be found again, and it must be a
            // direct child of the frame layout.
            var root = TestHost.Start().Show<FrameLayout>($"<FrameLayout {AndroidNs}><{tag} android:id='@+id/divider' /></FrameLayout>");

            var control = root.FindViewById(Resource.Id.divider);

            Assert.IsType(type, control);
            Assert.Same(root, control!.Parent);
        }

        /// <summary>
        /// The message strips the mds. prefix from a single name, as in Nothing, but keeps the
        /// whole tag when more dots follow, as in mds.Label.Bold.
        /// </summary>
        [Theory]
        [InlineData("mds.Nothing", "The view named Nothing could not be loaded from the assembly Prirotra.MobileDesignSystem.Android.")]
        [InlineData("mds.Label.Bold", "The view named mds.Label.Bold could not be loaded from the assembly Prirotra.MobileDesignSystem.Android.")]
        public void UnknownDesignSystemTagsFailTheInflation(string tag, string message)
        {
            var host = TestHost.Start();

            var error = Assert.Throws<InflateException>(() => host.Show<View>($"<FrameLayout {AndroidNs}><{tag} /></FrameLayout>"));

            Assert.Equal(message, error.Message);
        }

        [Fact]
        public void OtherTagsAreLeftToTheInflaterAndArgumentsAreRequired()
        {
            var host = TestHost.Start();
            var attrs = new XmlAttributeSet(XElement.Parse("<TextView />"));

            // A null result tells the caller the factory does not handle the tag, for plain names
            // and for other libraries' full class names alike.
            Assert.Null(MdsControlFactory.OnCreateView("TextView", host, attrs));
            Assert.Null(MdsControlFactory.OnCreateView("com.google.android.material.chip.Chip", host, attrs));
            Assert.Throws<ArgumentNullException>(() => MdsControlFactory.OnCreateView("mds.Label", host, null!));
            Assert.Throws<ArgumentNullException>(() => MdsControlFactory.OnCreateView(null!, host, attrs));
        }
    }
}
