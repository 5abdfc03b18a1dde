/*
 * Defines the tab for line-based top and bottom face details, built on
 * MouseMoveChangeImageTabBase. The constructor forwards the add and remove delegates and their
 * enabled-state predicates to the base. Only the tab identifier and its starting image are set
 * here; all other behaviour comes from the base.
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
    /// Вкладка типа семейства LineTopBottomBased (с изменением изображения при наведении мыши).
    /// </summary>
    public class LineTopBottomBasedTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// The weak delegates keep the tab from holding its owner alive. They are passed straight
        /// through, so any null-handling is left to the base.
        /// </summary>
        public LineTopBottomBasedTab(
            WeakAction<CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderWithAddRemove> addTabAction, 
            WeakAction<CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderWithAddRemove> removeTabAction, 
            WeakFunc<bool> canAddTab, 
            WeakFunc<bool> canRemoveTab) :
              base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            // The identifier matches the class name. LineTopBottomBasedCopyTab uses a different
            // TAG with the same picture.
            TAG = "LineTopBottomBasedTab";
            // Sets the initial inner image as a pack URI into this assembly's Tabs folder. The
            // top/bottom faces file name is first passed through GetLocalizedFileName.
            TabInnerImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("LineBasedTopBottomFacesTree_Tab1_2D_X.png");
        }
    }
}
