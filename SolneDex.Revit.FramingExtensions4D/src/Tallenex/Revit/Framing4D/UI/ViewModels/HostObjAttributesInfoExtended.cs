/*
 * Adds a preview image and a curtain-wall setting to the base host type info. The constructor
 * stores the Revit host type and asks it for a 256×256 preview bitmap. It turns that bitmap into a
 * 32×32 WPF BitmapSource and then frees the GDI handle and the bitmap.
 * IsCurtainWallSettingsVisible is worked out on each read from FrameHostType and is Visible only
 * for a curtain wall type. The image, the host type and the visibility are marked XmlIgnore, so of
 * the members added here only CurtainWallCenterlineIsInCoreLayer is serialized.
 */
#region Usings

using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml.Serialization;
using SolneDex.Revit.FramingExtensions4D.FrameHost.HostObjAttributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

#endregion

namespace Tallenex.Revit.Framing4D.UI.ViewModels
{
    public class HostObjAttributesInfoExtended : HostObjAttributesInfoBase
    {
        /// <summary>
        /// GetHbitmap creates a GDI object that the garbage collector does not free, so it has to
        /// be released through this call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        private static extern bool DeleteObject(System.IntPtr hObject);

        [XmlIgnore] public BitmapSource PreviewImage { get; set; }

        public HostObjAttributesInfoExtended()
        {
        }

        [XmlIgnore] public HostObjAttributes FrameHostType { get; set; }

        [XmlIgnore]
        public Visibility IsCurtainWallSettingsVisible
        {
            get
            {
                // Null, and any type that is not a WallType, such as a roof or floor type, falls
                // through to Collapsed.
                if (FrameHostType is WallType wallType)
                {
                    if (wallType.Kind == WallKind.Curtain)
                        return Visibility.Visible;
                }

                return Visibility.Collapsed;
            }
        }


        /// <summary>
        /// This is the only member added in this class that takes part in XML serialization.
        /// </summary>
        public bool CurtainWallCenterlineIsInCoreLayer { get; set; }

        public HostObjAttributesInfoExtended(HostObjAttributes frameHostType, bool curtainWallCenterlineIsInCoreLayer) :
            base(frameHostType)
        {
            CurtainWallCenterlineIsInCoreLayer = curtainWallCenterlineIsInCoreLayer;
            FrameHostType = frameHostType;
            // When no bitmap comes back, PreviewImage stays null.
            var bm = frameHostType.GetPreviewImage(new System.Drawing.Size(256, 256));

            if (bm != null)
            {
                // The GDI handle and the bitmap are released once the BitmapSource holds a copy.
                var hBitmap = bm.GetHbitmap();
                try
                {
                    // The 256×256 render is scaled down to 32×32 by the size options.
                    PreviewImage = Imaging.CreateBitmapSourceFromHBitmap(
                        hBitmap,
                        System.IntPtr.Zero,
                        Int32Rect.Empty,
                        BitmapSizeOptions.FromWidthAndHeight(32, 32));
                }
                finally
                {
                    DeleteObject(hBitmap);
                    bm.Dispose();
                }
            }
        }
    }
}
