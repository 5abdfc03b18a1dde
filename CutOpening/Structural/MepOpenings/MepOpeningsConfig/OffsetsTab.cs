/*
 * Defines the offsets tab of the configuration tree, which takes its caption, side image and
 * tooltip image from the caller, as the insulation tab does.
 */
using BelleNia.CommonControls.UI.TreeConfiguration.Classes;
using BelleNia.CutOpening.Mui;
using BelleNia.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigClassesVM;
using System.Windows;

namespace BelleNia.CutOpening.Structural.MepOpenings.MepOpeningsConfig
{
    public class OffsetsTab : TreeViewTabProviderBase
    {
        public OffsetsTab(string tabOutterImage, string displayName, string tabOuterToolTipImage)
        {
            // Only TAG is fixed here, and the three arguments are stored exactly as given, with no
            // check.
            TAG = "OffsetsTab";
            DisplayName = displayName;

            TabOutterImage = tabOutterImage;
            TabOutterToolTipImage = tabOuterToolTipImage;
        }

        public void RefreshTabImages(ConfigurationVM settings)
        {
        }
    }
}
