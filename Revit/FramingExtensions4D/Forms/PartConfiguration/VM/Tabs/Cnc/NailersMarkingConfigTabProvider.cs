/*
 * Configures the nailers marking tab: a fixed tag, a caption looked up by key with literal default
 * text, and the NailersMarking_Tab stem from the CNC folder, with SetDefaultImages called last.
 */
using BelleNia.CommonControls;
using BelleNia.CommonControls.UI.TreeConfiguration.Interfaces;
using BelleNia.Revit.FramingExtensions4D.Classes.Utils;
using static BelleNia.Revit.FramingExtensions4D.Forms.PartConfiguration.UC.PartConfigurationCNCMarkingsUserControl;

namespace BelleNia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase
    {
        public NailersMarkingConfigTabProvider()
        {
            // The tag omits the Provider suffix of the class name.
            TAG = "NailersMarkingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionNailersMarking", "Position Marking");
            BaseImagePath = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "NailersMarking_Tab";
            SetDefaultImages();
        }

        /// <summary>
        /// AdvancedConfigVM is written with its full namespace because no using directive in this
        /// file imports Classes.CNC.ExportConfig.
        /// </summary>
        public void RefreshTabImages(BelleNia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig.AdvancedConfigVM settings)
        {
        }
    }
}
