/*
 * Image tab for CNC nailing with a fixed setup: the constructor sets the tag, the localized tab
 * and group box captions, and the image folder and base name, then calls SetDefaultImages.
 */
using SolneDex.Revit.FramingExtensions4D.Classes.Utils;
using SolneDex.Revit.FramingExtensions4D.UI.PartConfiguration.ViewModel;

namespace SolneDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class CncNailingTab : MouseMoveChangeImageTabBase
{
    public CncNailingTab()
    {
        TAG = "CncNailingTab";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing");
        // Uses the same localization key as the tab caption, so both show the same text.
        GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing");
        BaseImagePath = @"pack://application:,,,/SolneDex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
        BaseImageName = "CNC_Nailing_Tab1";
        
        SetDefaultImages();
    }
}
