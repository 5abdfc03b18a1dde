/*
 * Defines the tab for point-based details on MouseMoveChangeImageTabBase. It also declares the GDI
 * DeleteObject import. The constructor passes the add and remove delegates and their predicates to
 * the base. It then sets the PointBased identifier and the point top/bottom faces picture as the
 * initial tab image.
 */
using BelleNia.Revit.FramingExtensions4D.Classes.Utils;
using BelleNia.Wpf.Extensions.EventsHandlers.WeakAction;
using static BelleNia.Revit.FramingExtensions4D.Forms.SmartDetails.Model.ModelConstants;
using BelleNia.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using BelleNia.Revit.FramingExtensions4D.Forms.SmartDetails.Model.BlocTypes;
using BelleNia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.TreeView.Abstract;
using static BelleNia.Revit.FramingExtensions4D.Forms.SmartDetails.Model.SmartDetailsTreeViewDomain;
using BelleNia.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using System.Runtime.InteropServices;
using System.Windows;
using BelleNia.Wpf.Extensions;
using BelleNia.Revit.FramingExtensions4D.Classes.Extensions;
using BelleNia.BimCore;
using BelleNia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs.PointBased;

namespace BelleNia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    /// <summary>
    /// Класс вкладки для семейства типа Point Based. 
    /// </summary>
    public class PointBasedTabProvider : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// P/Invoke to gdi32 DeleteObject. It frees a GDI object handle such as an HBITMAP, and it
        /// returns false when the handle is not valid or is still selected into a device context.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        public static extern bool DeleteObject(nint hObject);

        /// <summary>
        /// Конструктор
        /// </summary>
        public PointBasedTabProvider(
            WeakAction<CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderWithAddRemove> addTabAction, 
            WeakAction<CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderWithAddRemove> removeTabAction, 
            WeakFunc<bool> canAddTab, 
            WeakFunc<bool> canRemoveTab) : 
              base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {          
            // The TAG here is PointBased, not the class name, so lookups by TAG must use this
            // exact string.
            TAG = "PointBased";
            // Pack URI into this assembly's Tabs images. The point top/bottom faces file name is
            // first mapped by GetLocalizedFileName.
            TabInnerImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("PointTopBottomFacesTree_Tab1_2D_X.png");
        }
    }
}
