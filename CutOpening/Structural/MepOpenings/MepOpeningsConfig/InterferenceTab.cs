/*
 * Defines the interference-check tab of the MEP openings configuration tree. The constructor fixes
 * its identifier, its localized caption and both of its images, so the tab takes no arguments.
 */
using BelleNia.CommonControls.UI.TreeConfiguration.Classes;
using BelleNia.CutOpening.Mui;
using BelleNia.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigClassesVM;
using System.Text;
using System.Windows;

namespace BelleNia.CutOpening.Structural.MepOpenings.MepOpeningsConfig
{
    public class InterferenceTab : TreeViewTabProviderBase
    {
        public InterferenceTab()
        {
            TAG = "InterferenceTab";
            // The caption is looked up by the key globalCaptionInterferenceCheck, and an English
            // caption is passed along with it.
            DisplayName = CutOpeningMui.GetString("globalCaptionInterferenceCheck", "Interference Check");
            // Both images are pack URIs into the BelleNia.CutOpening.Structural assembly, with
            // forward slashes between folders.
            TabOutterImage = "pack://application:,,,/BelleNia.CutOpening.Structural;component/MepOpenings/MepOpeningsConfig/Resources/Images/Side/InterferenceCheck.png";
            TabOutterToolTipImage = "pack://application:,,,/BelleNia.CutOpening.Structural;component/MepOpenings/MepOpeningsConfig/Resources/Images/ToolTips/InterferenceCheckToolTip.png";
        }

        public void RefreshTabImages(ConfigurationVM settings)
        { 
        }
    }
}
