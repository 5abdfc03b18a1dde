/*
 * Configures a second element identification tab whose tag, caption key and image stem are
 * identical to those of ElementIdNameConfigTab. Only the parameter of RefreshTabImages differs: it
 * takes an AdvancedConfigVM instead of a SheathingConfigurationVM.
 */
using BelleNia.CommonControls;
using BelleNia.CommonControls.UI.TreeConfiguration.Interfaces;
using BelleNia.Revit.FramingExtensions4D.Classes.Utils;
using BelleNia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;

namespace BelleNia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementNamingConfigTab()
        {
            // Because this tag string equals ElementIdNameConfigTab's, comparing TAG values cannot
            // tell the two tabs apart.
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            BaseImagePath = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
