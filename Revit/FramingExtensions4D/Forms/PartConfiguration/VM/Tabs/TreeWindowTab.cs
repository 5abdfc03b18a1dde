/*
 * A generic tree tab whose caption and tag come straight from the caller, with no lookup by key
 * and no images.
 */
using BelleNia.CommonControls.UI.TreeConfiguration.Classes;

namespace BelleNia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class TreeWindowTab : TreeViewTabProviderBase
    {
        public TreeWindowTab(string displayName,string tag)
        {
            TAG = tag;
            DisplayName = displayName;
        }
    }
}
