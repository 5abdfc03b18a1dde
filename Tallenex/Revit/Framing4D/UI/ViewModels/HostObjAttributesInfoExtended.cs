/*
 * Wraps a Revit host type for display in a WPF list, keeping the type itself, a small preview
 * image and a curtain-wall flag. The type, the image and the visibility it derives are excluded
 * from XML serialization. The constructor that takes a type builds the preview through GDI and
 * releases the native handle afterwards.
 */
using Autodesk.Revit.DB;
using BelleNia.Revit.FramingExtensions4D.FrameHost.HostObjAttributes;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Windows.Interop;
using System.Xml.Serialization;

namespace Tallenex.Revit.Framing4D.UI.ViewModels
{
    public class HostObjAttributesInfoExtended : HostObjAttributesInfoBase
    {
        [XmlIgnore]
        public BitmapSource PreviewImage { get; set; }

        public HostObjAttributesInfoExtended()
        {
        }

        [XmlIgnore]
        public HostObjAttributes FrameHostType { get; set; }

        [XmlIgnore]
        public Visibility IsCurtainWallSettingsVisible
        {
            get
            {
                // Visible only for a wall type whose kind is Curtain. Any other wall kind, and any
                // host type that is not a wall, collapses the curtain-wall settings.
                if (FrameHostType is WallType wallType)
                {
                    if (wallType.Kind == WallKind.Curtain)
                    {
                        return Visibility.Visible;
                    }
                }

                return Visibility.Collapsed;
            }
        }
        
        /// <summary>
        /// This property has no XmlIgnore, so unlike the members around it, this flag is
        /// serialized.
        /// </summary>
        public bool CurtainWallCenterlineIsInCoreLayer { get; set; }

        public HostObjAttributesInfoExtended(HostObjAttributes frameHostType, bool curtainWallCenterlineIsInCoreLayer) : base(frameHostType)
        {
            CurtainWallCenterlineIsInCoreLayer = curtainWallCenterlineIsInCoreLayer;
            this.FrameHostType = frameHostType;
            // When no preview bitmap comes back, PreviewImage stays null.
            using (var systemDrawingBitmap = frameHostType.GetPreviewImage(new System.Drawing.Size(256, 256)))
            if (systemDrawingBitmap != null)
            {
                // Asks the type for a 256x256 preview, then scales it down to a 32x32 bitmap for
                // the list display. The GDI bitmap is freed once the copy is made.
                var hBitmap = systemDrawingBitmap.GetHbitmap();
                try
                {
                    this.PreviewImage = Imaging.CreateBitmapSourceFromHBitmap(hBitmap,
                        System.IntPtr.Zero, Int32Rect.Empty,
                        BitmapSizeOptions.FromWidthAndHeight(32, 32));
                }
                finally
                {
                    // GetHbitmap creates a GDI object that the managed Bitmap does not own.
                    // Deleting it in the finally block releases it even when the conversion
                    // throws.
                    DeleteObject(hBitmap);
                }
            }
        }

        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        private static extern bool DeleteObject(System.IntPtr hObject);
    }
}
