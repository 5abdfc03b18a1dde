/*
 * Loads XAML resource dictionaries from the FramingExtensions4D assembly by pack URI and merges
 * them into a TreeConfigMainWindow, so that the templates and styles its tabs look up by key can
 * be found. One method merges the general set of tab and control templates. The other merges only
 * the truss member mark templates. Each method builds all of its dictionaries first and then adds
 * them to the window's resources.
 */
using System;
using BelleNia.CommonControls.UI.TreeConfiguration;

using System.Windows;
using System.Windows.Controls;

public static class TreeConfigWindowHelper
{
    /// <summary>
    /// Setting Source loads the XAML right away, so a missing or broken resource throws while the
    /// dictionaries are being built. All of them are built before the first Add, so such a failure
    /// leaves the window's merged dictionaries untouched.
    /// </summary>
    public static void SetTemplateDictionaries(TreeConfigMainWindow window)
    {
        // The part after "component" is a path from the assembly's root, so moving or renaming one
        // of these XAML files means changing its string here.
        ResourceDictionary comboBoxDic = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\"
            + "Forms\\Dictionaries\\ComboBox.xaml", UriKind.RelativeOrAbsolute)
        };
        
        ResourceDictionary headerTemplateDic = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\"
            + "Forms\\Dictionaries\\HeaderTemplates.xaml", UriKind.RelativeOrAbsolute)
        };

        ResourceDictionary smartPartTemplateDic = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\"
            + "Forms\\SmartAssemblies\\Templates.xaml", UriKind.RelativeOrAbsolute)
        };

        ResourceDictionary smartPartConfigTemplateDic = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\"
            + "Forms\\SmartAssemblies\\ConfigTemplates.xaml", UriKind.RelativeOrAbsolute)
        };

        ResourceDictionary partSettingTemplateDic = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\"
            + "Forms\\PartConfiguration\\View\\TabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };

        ResourceDictionary customFramingJoinSettingTemplateDic = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\"
            + "Classes\\Joins\\CustomFramingJoins\\ViewModel\\CustomJoinVmTabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };

        ResourceDictionary hipValleySettingTemplateDic = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\"
            + "Classes\\Roof\\HipValley\\HipValleyConfigVmTabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };
        
        ResourceDictionary framingDimensionStylesDic = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\"
            + "Forms\\FramingDimensioning\\UI\\Resources\\TemplateResources\\TabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };

        ResourceDictionary markingPartSettingTemplateDic = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\"
            + "Classes\\CNC\\MarkingConfig\\Templates.xaml", UriKind.RelativeOrAbsolute)
        };

        ResourceDictionary numberingSetupSettingTemplateDic = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\"
            + "Classes\\Mark\\NumberingSetup\\View\\NumberingSetupTabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };

        ResourceDictionary trussNumberingSetupConfigTemplateDic = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\"
            + "TrussRT\\TrussMemberMark\\View\\TrussMemberMarkTabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };
        
        // WPF looks up a key in merged dictionaries from the last added to the first, so if two of
        // these define the same key, the later one wins. Reordering these Add calls can change
        // which template or style a tab receives.
        window.Resources.MergedDictionaries.Add(comboBoxDic);
        window.Resources.MergedDictionaries.Add(headerTemplateDic);
        window.Resources.MergedDictionaries.Add(smartPartTemplateDic);
        window.Resources.MergedDictionaries.Add(smartPartConfigTemplateDic);
        window.Resources.MergedDictionaries.Add(partSettingTemplateDic);
        window.Resources.MergedDictionaries.Add(customFramingJoinSettingTemplateDic);
        window.Resources.MergedDictionaries.Add(hipValleySettingTemplateDic);
        window.Resources.MergedDictionaries.Add(framingDimensionStylesDic);
        window.Resources.MergedDictionaries.Add(markingPartSettingTemplateDic);
        window.Resources.MergedDictionaries.Add(numberingSetupSettingTemplateDic);
    }
    
    /// <summary>
    /// Separate entry point that merges only the truss member mark tab templates. Each call adds a
    /// new dictionary instance, so calling it twice on the same window merges the same content
    /// twice.
    /// </summary>
    public static void SetTrussNumberingTemplateDictionaries(TreeConfigMainWindow window)
    {
        ResourceDictionary memberMarkConfigTemplateDic = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\"
            + "TrussRT\\TrussMemberMark\\View\\TrussMemberMarkTabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };

        window.Resources.MergedDictionaries.Add(memberMarkConfigTemplateDic);
    }
}
