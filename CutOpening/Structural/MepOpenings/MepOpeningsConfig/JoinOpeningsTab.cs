/*
 * Defines the join-openings tab of the configuration tree. Its constructor fixes the identifier, a
 * localized caption, and side and tooltip images that both use the JoinAndOffset image names.
 */
using BelleNia.CommonControls.UI.TreeConfiguration.Classes;
using BelleNia.CutOpening.Mui;
using BelleNia.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigClassesVM;
using System.Text;
using System.Windows;

namespace BelleNia.CutOpening.Structural.MepOpenings.MepOpeningsConfig
{
    public class JoinOpeningsTab : TreeViewTabProviderBase
    {
        public JoinOpeningsTab()
        {
            TAG = "JoinOpeningsTab";
            // The caption comes from the key globalCaptionJoinOpenings, with Join Openings passed
            // as the English text.
            DisplayName = CutOpeningMui.GetString("globalCaptionJoinOpenings", "Join Openings");
            // Pack URI into the BelleNia.CutOpening.Structural assembly; the image must stay at
            // this path as a WPF resource of that assembly.
            TabOutterImage = "pack://application:,,,/BelleNia.CutOpening.Structural;component/MepOpenings/MepOpeningsConfig/Resources/Images/Side/JoinAndOffset.png";
            // The tooltip image sits in the ToolTips folder beside Side, so both paths must change
            // together if the resources move.
            TabOutterToolTipImage = "pack://application:,,,/BelleNia.CutOpening.Structural;component/MepOpenings/MepOpeningsConfig/Resources/Images/ToolTips/JoinAndOffsetToolTip.png";
        }

        public void RefreshTabImages(ConfigurationVM settings)
        { 
        }
    }
}
