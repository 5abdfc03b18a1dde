/*
 * Configures the L connection tab for the inner corner with outer sheathing. Images come from its
 * own L subfolder with the LConnectionTree_Tab4 stem, the caption is looked up by key alone, and
 * SetDefaultImages runs once the path and stem are set.
 */
using BelleNia.CommonControls;
using BelleNia.CommonControls.UI.TreeConfiguration.Interfaces;
using BelleNia.Revit.FramingExtensions4D.Classes.Utils;

namespace BelleNia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public LInnerCornerOuterTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerOuterSheating");
            BaseImagePath =
                "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab4";
            SetDefaultImages();
        }

        /// <summary>
        /// Plain auto-property; the constructor leaves it false.
        /// </summary>
        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
