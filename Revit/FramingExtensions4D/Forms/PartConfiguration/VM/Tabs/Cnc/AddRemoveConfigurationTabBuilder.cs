/*
 * Collects tab settings through chained setters and turns them into a
 * TreeViewTabProviderWithAddRemove. A caller starts with InitNew, then calls any Set methods in
 * any order, each returning the same builder, and finishes with Build. Fields that are never set
 * keep their defaults: null, false, or the preset inner image. Build reads the fields at the
 * moment it is called, so setters called afterwards affect only later builds.
 */
using BelleNia.CommonControls.UI.TreeConfiguration.Classes;
using BelleNia.Wpf.Extensions.EventsHandlers.WeakAction;

namespace BelleNia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class AddRemoveConfigurationTabBuilder
    {
        private string _tagName;
        private string _displayName;


        /// <summary>
        /// No method here assigns this field or _groupBoxDisplayName, so every built tab gets false
        /// for TabOutterImageVisible and null for GroupBoxDisplayName.
        /// </summary>
        private bool _tabOutterImageVisible;
        /// <summary>
        /// Default inner image, given as a WPF pack URI to a PNG in the FramingExtensions4D
        /// assembly. The verbatim string holds single backslashes, the same characters as the
        /// doubled ones in the other tab files. SetTabInnerImage replaces it, even with null.
        /// </summary>
        private string _tabInnerImage = @"pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\SidingNailing_Tab_2D.png";
        private string _groupBoxDisplayName;
        private WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        private object _dataContext;

        public static AddRemoveConfigurationTabBuilder InitNew()
        {
            return new AddRemoveConfigurationTabBuilder();
        }

        /// <summary>
        /// The add and remove actions go to the constructor, and the initializer assigns the other
        /// properties after the constructor has run. Each call creates a new instance, so one
        /// builder can produce several tabs.
        /// </summary>
        public TreeViewTabProviderWithAddRemove Build()
        {
            return new TreeViewTabProviderWithAddRemove(_addTabAction, _removeTabAction)
            {
                TAG = _tagName,
                DisplayName = _displayName,
                TabInnerImage = _tabInnerImage,
                TabOutterImageVisible = _tabOutterImageVisible,
                GroupBoxDisplayName = _groupBoxDisplayName,
                Data = _dataContext
            };
        }

        public AddRemoveConfigurationTabBuilder SetTagName(string tagName)
        {
            _tagName = tagName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName)
        {
            _displayName = displayName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage)
        {
            _tabInnerImage = tabInnerImage;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _addTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _removeTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext)
        {
            _dataContext = dataContext;
            return this;
        }
    }
}
