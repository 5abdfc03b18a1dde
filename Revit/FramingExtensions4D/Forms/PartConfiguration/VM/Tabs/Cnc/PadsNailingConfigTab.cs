/*
 * Configures the pads tab with a fixed tag, the CNC image folder, a caption looked up by key with
 * literal default text, and the PadsNailing_Tab stem. Here the path is assigned before the
 * caption, but SetDefaultImages still comes after both image values.
 */
using BelleNia.CommonControls;
using BelleNia.CommonControls.UI.TreeConfiguration.Interfaces;
using BelleNia.Revit.FramingExtensions4D.Classes.Utils;
using static BelleNia.Revit.FramingExtensions4D.Forms.PartConfiguration.UC.PartConfigurationCNCMarkingsUserControl;

namespace BelleNia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class PadsNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public PadsNailingConfigTab()
        {
            TAG = "PadsNailingConfigTab";
            BaseImagePath = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionPadsConfigTab", "Pads");
            BaseImageName = "PadsNailing_Tab";
            SetDefaultImages();
        }

        /// <summary>
        /// Fully qualified because this file imports no namespace that contains AdvancedConfigVM.
        /// </summary>
        public void RefreshTabImages(BelleNia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig.AdvancedConfigVM settings)
        {
        }
    }
}
