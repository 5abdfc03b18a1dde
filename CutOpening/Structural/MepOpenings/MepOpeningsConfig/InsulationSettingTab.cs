/*
 * Defines a tree-view configuration tab whose caption, side image and tooltip image are all
 * supplied by the caller rather than fixed in code.
 */
using BelleNia.CommonControls.UI.TreeConfiguration.Classes;
using BelleNia.CutOpening.Mui;
using BelleNia.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigClassesVM;
using System.Windows;

namespace BelleNia.CutOpening.Structural.MepOpenings.MepOpeningsConfig
{
    public class InsulationSettingTab : TreeViewTabProviderBase
    {
        public InsulationSettingTab(string tabOutterImage, string displayName, string tabOuterToolTipImage) 
        {
            // TAG is the same literal for every instance, whatever caption the caller passes in.
            TAG = "InsulationSettingTab";
            DisplayName = displayName;

            TabOutterImage = tabOutterImage;
            TabOutterToolTipImage = tabOuterToolTipImage;
        }

        public void RefreshTabImages(ConfigurationVM settings)
        { 
        }
    }
}
