/*
 * Configures the rotated plates tab with a fixed tag, the CNC image folder, a caption looked up by
 * key with literal default text, and the RotatedPlatesNailing_Tab stem. SetDefaultImages is called
 * after the path and stem are both assigned.
 */
using BelleNia.CommonControls;
using BelleNia.CommonControls.UI.TreeConfiguration.Interfaces;
using BelleNia.Revit.FramingExtensions4D.Classes.Utils;
using static BelleNia.Revit.FramingExtensions4D.Forms.PartConfiguration.UC.PartConfigurationCNCMarkingsUserControl;

namespace BelleNia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class RotatedPlatesNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public RotatedPlatesNailingConfigTab()
        {
            TAG = "RotatedPlatesNailingConfigTab";
            BaseImagePath = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionRotatedPlatesConfigTab", "Rotated Plates");
            BaseImageName = "RotatedPlatesNailing_Tab";
            SetDefaultImages();
        }

        /// <summary>
        /// The full namespace is needed since no using directive here imports it.
        /// </summary>
        public void RefreshTabImages(BelleNia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig.AdvancedConfigVM settings)
        {
        }
    }
}
