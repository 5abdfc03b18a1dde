/*
 * Defines a further tab on MouseMoveChangeImageTabBase for line-based top and bottom faces. Its
 * constructor hands the tab add and remove delegates to the base. It then sets its own identifier
 * and the same default picture that LineTopBottomBasedTab uses.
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
    public class LineTopBottomBasedCopyTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Forwards the four weak delegates to the base unchanged. Only the TAG set below sets this
        /// tab apart from LineTopBottomBasedTab.
        /// </summary>
        public LineTopBottomBasedCopyTab(
            WeakAction<CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderWithAddRemove> addTabAction, 
            WeakAction<CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderWithAddRemove> removeTabAction, 
            WeakFunc<bool> canAddTab, 
            WeakFunc<bool> canRemoveTab) : 
              base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            // A TAG of its own, so this tab can be told apart from LineTopBottomBasedTab even
            // though both show the same image.
            TAG = "LineTopBottomBasedCopyTab";
            // Uses the same image file name as LineTopBottomBasedTab. This pack URI resolves to
            // the same resource once GetLocalizedFileName has mapped the name.
            TabInnerImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("LineBasedTopBottomFacesTree_Tab1_2D_X.png");
        }
    }
}
