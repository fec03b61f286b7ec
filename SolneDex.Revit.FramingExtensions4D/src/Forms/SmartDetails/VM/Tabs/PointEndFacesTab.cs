/*
 * A tab view-model built on MouseMoveChangeImageTabBase for the point end faces tree. It hands its
 * add and remove callbacks and its optional can-add and can-remove checks straight to the base
 * constructor. It then sets its own tag and inner image.
 */
using SolneDex.CommonControls.UI.TreeConfiguration.Classes;
using SolneDex.Revit.FramingExtensions4D.Classes.Utils;
using SolneDex.Revit.FramingExtensions4D.Forms.SmartDetails.Classes;
using SolneDex.Wpf.Extensions.EventsHandlers.WeakAction;
using System;
using System.Runtime.InteropServices;

namespace SolneDex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointEndFacesTab : MouseMoveChangeImageTabBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public PointEndFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool>? canAddTab, WeakFunc<bool>? canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointEndFacesTab";
            // The image is a WPF pack URI into this assembly's resources. Its file name is
            // resolved through LocalizedFileNameProvider before it is appended, so renaming the
            // base PNG means keeping this literal in step.
            TabInnerImage = $"pack://application:,,,/SolneDex.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\{LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png")}";
        }
    }
}
