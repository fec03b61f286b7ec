/*
 * Builds the marks tab, which sits beside the other hip and valley tab: it uses its own tag and
 * caption but the same group box caption and the same image setup order.
 */
using SolneDex.GlobalConstants;
using SolneDex.GlobalConstants.FramingExtensions4DFolders;
using SolneDex.Revit.Extentions.F98Shared.ResourceFinder;
using SolneDex.Revit.FramingExtensions4D.Forms.PartConfiguration.Services;
using SolneDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using SolneDex.Revit.MenuBuilder.Extentions.Services;
using SolneDex.Wpf.Extensions.Command;

namespace SolneDex.Revit.FramingExtensions4D.Classes.Roof.HipValley {
    public class HipValleyMarkConfigurationTab : MouseMoveChangeImageTabBase {
        public HipValleyMarkConfigurationTab() {
            TAG = "HipValleyMarkConfigurationTab";
            // Unlike the other tab, the tab caption here is the marks text, while the group box
            // keeps the shared hip and valley caption.
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionMarks");
            GroupBoxDisplayName = Ac.Mui.Localization.GetString("globalCaptionHipValleyConfiguration");

            BaseImagePath = string.Empty;
            BaseImageName = string.Empty;

            // Called last so that it runs after the tag, captions and blank image fields are
            // assigned.
            SetDefaultImages();


        }
    }
}
