/*
 * Defines the tab for line-based end-face details. It inherits mouse-over image switching from
 * MouseMoveChangeImageTabBase and only sets its identifier and default picture. The add and remove
 * callbacks and their can-run checks go straight to the base.
 */
using BelleNia.Revit.FramingExtensions4D.Classes.Utils;
using BelleNia.Wpf.Extensions.EventsHandlers.WeakAction;
using static BelleNia.Revit.FramingExtensions4D.Forms.SmartDetails.Model.ModelConstants;
using BelleNia.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using BelleNia.Revit.FramingExtensions4D.Forms.SmartDetails.Model.BlocTypes;
using BelleNia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs.PointBased;
using BelleNia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.TreeView.Abstract;
using static BelleNia.Revit.FramingExtensions4D.Forms.SmartDetails.Model.SmartDetailsTreeViewDomain;
using BelleNia.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using System.Windows;
using BelleNia.Wpf.Extensions;
using BelleNia.Revit.FramingExtensions4D.Classes.Extensions;
using BelleNia.BimCore;
using BelleNia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs.LineBased;

namespace BelleNia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    /// <summary>
    /// Вкладка типа семейства LineEndFaces (с изменением изображения при наведении мыши). 
    /// </summary>
    public class LineEndFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// All four weak delegates are forwarded unchanged, so the owner that supplies them decides
        /// what adding or removing does and when those commands are enabled.
        /// </summary>
        public LineEndFacesTab(
            WeakAction<CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderWithAddRemove> addTabAction, 
            WeakAction<CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderWithAddRemove> removeTabAction, 
            WeakFunc<bool> canAddTab, 
            WeakFunc<bool> canRemoveTab) : 
              base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            // The TAG is inherited from the base and holds this tab's identifier, which here
            // matches the class name.
            TAG = "LineEndFacesTab";
            // Builds a WPF pack URI into this assembly's Tabs image folder. The base name goes
            // through LocalizedFileNameProvider, and whatever name it returns is appended to the
            // path.
            TabInnerImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("LineBasedEndFacesTree_Tab1_2D_X.png");
        }
    }
}
