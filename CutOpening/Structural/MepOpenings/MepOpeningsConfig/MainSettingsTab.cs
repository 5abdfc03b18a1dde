/*
 * Defines the main-settings tab of the configuration tree. The constructor sets its identifier,
 * its localized caption and its side image.
 */
using BelleNia.CommonControls.UI.TreeConfiguration.Classes;
using BelleNia.CutOpening.Mui;
using BelleNia.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigClassesVM;
using System.Text;
using System.Windows;

namespace BelleNia.CutOpening.Structural.MepOpenings.MepOpeningsConfig
{
    public class MainSettingsTab : TreeViewTabProviderBase
    {
        public MainSettingsTab()
        {
            TAG = "MainSettingsTab";
            DisplayName = CutOpeningMui.GetString("globalCaptionMainSettings", "Main Settings");
            // Unlike the other tabs, this one assigns no tooltip image, and this pack URI
            // separates folders with backslashes.
            TabOutterImage = "pack://application:,,,/BelleNia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\CutOpening284x160.png";
        }

        public void RefreshTabImages(ConfigurationVM settings)
        { 
        }
    }
}
