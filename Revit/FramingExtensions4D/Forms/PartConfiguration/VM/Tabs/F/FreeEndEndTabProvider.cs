/*
 * Configures the free-end end connection tab with images from the Free-End-Outer folder and the
 * EndConnectionTree_Tab4 stem, plus a caption key passed to Ac.Mui.Localization.GetString without
 * default text. SetDefaultImages is called last.
 */
using BelleNia.CommonControls;
using BelleNia.CommonControls.UI.TreeConfiguration.Interfaces;
using BelleNia.Revit.FramingExtensions4D.Classes.Utils;

namespace BelleNia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndEndTabProvider()
        {
            // FreeStartEndInner and FreeStartEndOuter share this tag.
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");

            BaseImagePath =
                "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-Outer\\";
            BaseImageName = "EndConnectionTree_Tab4";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
