/*
 * Checks the fluent tab builder. Each setter stores one value, Build turns the stored values into
 * a tab, and a value that no setter replaced falls back to a fixed image. One test sets every
 * value; the other replaces only the inner image and builds twice.
 */
using BelleNia.CommonControls.UI.TreeConfiguration.Classes;
using BelleNia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using BelleNia.Wpf.Extensions.EventsHandlers.WeakAction;
using Xunit;

namespace BelleNia.Tests
{
    public class AddRemoveConfigurationTabBuilderTests
    {
        /// <summary>
        /// The expected inner image when no setter replaces it.
        /// </summary>
        private const string DefaultInnerImage = @"pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\SidingNailing_Tab_2D.png";

        [Fact]
        public void Build_MakesATabFromTheValuesSet_WithTheDefaultInnerImage()
        {
            var add = new WeakAction<TreeViewTabProviderWithAddRemove>();
            var remove = new WeakAction<TreeViewTabProviderWithAddRemove>();
            var data = new object();

            var tab = AddRemoveConfigurationTabBuilder.InitNew().SetTagName("Nailing1").SetDisplayName("Nailing 1")
                .SetAddTabAction(add).SetRemoveTabAction(remove).SetDataContext(data).Build();

            // Tag, display name and image are compared as one tuple, so a failure shows all three
            // values together.
            Assert.Equal(("Nailing1", "Nailing 1", DefaultInnerImage), (tab.TAG, tab.DisplayName, tab.TabInnerImage));
            Assert.Same(add, tab.AddTabAction);
            Assert.Same(remove, tab.RemoveTabAction);
            Assert.Same(data, tab.Data);
            Assert.False(tab.TabOutterImageVisible);
            Assert.Null(tab.GroupBoxDisplayName);
        }

        [Fact]
        public void Build_TakesAReplacedInnerImage_AndMakesANewTabEachCall()
        {
            var builder = AddRemoveConfigurationTabBuilder.InitNew().SetTabInnerImage("inner.png");

            var first = builder.Build();
            // Building twice from the same builder must give two separate tab objects, not one
            // cached tab.
            var second = builder.Build();

            Assert.Equal("inner.png", first.TabInnerImage);
            Assert.NotSame(first, second);
        }
    }
}
