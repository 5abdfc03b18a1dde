/*
 * Creates the tab for the point side faces tree, the same way as the end faces tab. It passes the
 * weak add and remove callbacks to the base, then sets its own tag and its localized image.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using BelleNia.CommonControls.UI.TreeConfiguration.Classes;
using BelleNia.Revit.FramingExtensions4D.Classes.Utils;
using BelleNia.Wpf.Extensions.EventsHandlers.WeakAction;
using BelleNia.Wpf.Extensions.Extensions;
using Autodesk.Revit.DB;

namespace BelleNia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointSideFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Declares the GDI DeleteObject import again, for releasing native GDI handles such as
        /// bitmaps.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        public static extern bool DeleteObject(IntPtr hObject);

        public PointSideFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab)
            : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointSideFacesTab";
            // The image comes from this assembly's Tabs resource folder, with a file name chosen
            // by the localization provider.
            TabInnerImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png");
        }
    }
}
