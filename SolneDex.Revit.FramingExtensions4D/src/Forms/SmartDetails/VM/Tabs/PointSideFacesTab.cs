/*
 * The same setup as the end faces tab, with the tag and base image name of the point side faces
 * tree. Its callbacks and optional checks go unchanged to MouseMoveChangeImageTabBase.
 */
using SolneDex.CommonControls.UI.TreeConfiguration.Classes;
using SolneDex.Revit.FramingExtensions4D.Classes.Utils;
using SolneDex.Wpf.Extensions.EventsHandlers.WeakAction;
using System;
using System.Runtime.InteropServices;

namespace SolneDex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointSideFacesTab : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public PointSideFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool>? canAddTab, WeakFunc<bool>? canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointSideFacesTab";
            // This is built like the end faces tab URI. Only the PNG name passed to
            // LocalizedFileNameProvider differs.
            TabInnerImage = $"pack://application:,,,/SolneDex.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\{LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png")}";
        }
    }
}
