/*
 * Configures the outer start-end connection tab: the Start-End-Connection-Outer image folder with
 * the EndConnectionTree_Tab2 stem and a caption looked up by key alone. SetDefaultImages runs
 * after both image values are set.
 */
using BelleNia.CommonControls;
using BelleNia.CommonControls.UI.TreeConfiguration.Interfaces;
using BelleNia.Revit.FramingExtensions4D.Classes.Utils;

namespace BelleNia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeStartEndOuter : MouseMoveChangeImageTabBase
    {
        public FreeStartEndOuter()
        {
            // Same tag as FreeEndEndTabProvider and FreeStartEndInner.
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionStartEndConnectionOuterSheathing");
            BaseImagePath =
                "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Outer\\";
            BaseImageName = "EndConnectionTree_Tab2";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
