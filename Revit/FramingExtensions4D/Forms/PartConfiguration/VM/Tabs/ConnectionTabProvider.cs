/*
 * Configures the T connection tab: images come from the T folder with the TConnectionTree_Tab1
 * stem, and SetDefaultImages runs after both are set. The caption key goes to
 * Ac.Mui.Localization.GetString with no default text, unlike the tabs that call
 * FramingLocalizationUtils.
 */
using BelleNia.CommonControls;
using BelleNia.CommonControls.UI.TreeConfiguration.Interfaces;
using BelleNia.Revit.FramingExtensions4D.Classes.Utils;

namespace BelleNia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class ConnectionTabProvider : MouseMoveChangeImageTabBase
    {
        public ConnectionTabProvider()
        {
            // The L and V corner tabs assign this same tag string.
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionTConnectionInnerSheating");

            BaseImagePath =
                "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\T\\";
            BaseImageName = "TConnectionTree_Tab1";
            SetDefaultImages();
        }
        public bool IsModification { get; set; }
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
