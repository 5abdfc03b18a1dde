/*
 * Configures the special layout split tab: a fixed tag and a caption looked up by key with literal
 * default text. Its images come from the SheathingLayout folder with the Sheathing_LayoutTree_Tab2
 * stem, which the outer layout tabs also use, and SetDefaultImages is called last.
 */
using BelleNia.CommonControls;
using BelleNia.CommonControls.UI.TreeConfiguration.Interfaces;
using BelleNia.Revit.FramingExtensions4D.Classes.Utils;

namespace BelleNia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared
{
    public class SplitSettingsTabProvider : MouseMoveChangeImageTabBase
    {
        public SplitSettingsTabProvider()
        {
            TAG = "SplitSettingsTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSpecialLayout", "Special Layout");
            BaseImagePath =
                "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";

            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
