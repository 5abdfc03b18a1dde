/*
 * Defines the tab for line-based vertical side-face details. It derives from
 * MouseMoveChangeImageTabBase, which handles mouse-over image changes. The constructor hands the
 * four tab-management delegates to the base and sets this tab's identifier and default image path.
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
    /// Вкладка типа семейства LineVerticalSideFaces (с изменением изображения при наведении мыши).
    /// </summary>
    public class LineVerticalSideFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// All four parameters go straight to the base constructor. Which tabs may be added or
        /// removed is decided by the delegates' targets, not by this class.
        /// </summary>
        public LineVerticalSideFacesTab(
            WeakAction<CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderWithAddRemove> removeTabAction, 
            WeakFunc<bool> canAddTab, 
            WeakFunc<bool> canRemoveTab) : 
               base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            // Identifier string for this tab, equal to its class name.
            TAG = "LineVerticalSideFacesTab";
            // Unlike the sibling files, this base file name has no Tree part. The full pack URI is
            // the fixed Tabs folder path followed by the value GetLocalizedFileName returns.
            TabInnerImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("LineBasedVerticalSideFaces_Tab1_2D_X.png");
        }
    }
}
