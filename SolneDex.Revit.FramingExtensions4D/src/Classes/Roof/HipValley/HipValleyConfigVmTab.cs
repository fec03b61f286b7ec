/*
 * Sets up a tab that derives from MouseMoveChangeImageTabBase: it fills in its tag and localized
 * captions, blanks the base image path and name, and only then calls SetDefaultImages.
 */
using SolneDex.GlobalConstants;
using SolneDex.GlobalConstants.FramingExtensions4DFolders;
using SolneDex.Revit.Extentions.F98Shared.ResourceFinder;
using SolneDex.Revit.FramingExtensions4D.Forms.PartConfiguration.Services;
using SolneDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using SolneDex.Revit.MenuBuilder.Extentions.Services;
using SolneDex.Wpf.Extensions.Command;

namespace SolneDex.Revit.FramingExtensions4D.Classes.Roof.HipValley {
    public class HipValleyConfigVmTab : MouseMoveChangeImageTabBase {
        public HipValleyConfigVmTab() {
            TAG = "HipValleyConfigVmTab";

            // The tab caption and the group box caption use the same localization key, so both
            // show the same text.
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionHipValleyConfiguration");
            GroupBoxDisplayName = Ac.Mui.Localization.GetString("globalCaptionHipValleyConfiguration");

            // Both image fields are set to empty before SetDefaultImages runs, so that call sees
            // no base image.
            BaseImagePath = string.Empty;
            BaseImageName = string.Empty;

            SetDefaultImages();


        }
    }
}
