/*
 * Creates the tab for the point end faces tree. The constructor passes the add and remove
 * callbacks and their can-run checks to MouseMoveChangeImageTabBase, then sets the tab tag and its
 * image path.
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
    public class PointEndFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Imports GDI DeleteObject, which frees a GDI handle such as a bitmap and returns false on
        /// failure.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        public static extern bool DeleteObject(IntPtr hObject);

        public PointEndFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab)
            : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointEndFacesTab";
            // Only the file name goes through LocalizedFileNameProvider; the pack URI folder
            // inside this assembly stays fixed.
            TabInnerImage = "pack://application:,,,/BelleNia.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png");
        }
    }
}
