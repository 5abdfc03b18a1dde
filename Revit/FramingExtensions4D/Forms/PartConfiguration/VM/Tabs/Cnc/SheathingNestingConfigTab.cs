/*
 * Derives from TreeViewTabProviderBase rather than MouseMoveChangeImageTabBase. It sets only a
 * fixed tag and two captions, each resolved from a caller-given key and default pair, with no
 * image path, stem or SetDefaultImages call.
 */
using BelleNia.CommonControls.UI.TreeConfiguration.Classes;
using BelleNia.Revit.FramingExtensions4D.Classes.Utils;

namespace BelleNia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class SheathingNestingConfigTab : TreeViewTabProviderBase
    {
        public SheathingNestingConfigTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            TAG = "SheathingNestingTab";
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
        }
    }
}
