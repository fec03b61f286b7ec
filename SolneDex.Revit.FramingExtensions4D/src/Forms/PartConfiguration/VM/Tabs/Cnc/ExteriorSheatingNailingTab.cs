/*
 * Nailing image tab whose captions are chosen by the caller. The constructor resolves a
 * localization code with its default text for both the tab and its group box, then fixes the tag
 * and the CNC image folder and base name, and calls SetDefaultImages.
 */
using SolneDex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using SolneDex.Revit.FramingExtensions4D.Classes.Utils;
using SolneDex.Revit.FramingExtensions4D.UI.PartConfiguration.ViewModel;

namespace SolneDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
{
    public ExteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
    {
        TAG = "ExteriorSheatingNailingTab";
        DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
        GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
        BaseImagePath = @"pack://application:,,,/SolneDex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
        // Shares this base image name with CncNailingTab and InteriorSheatingNailingTab.
        BaseImageName = "CNC_Nailing_Tab1";

        SetDefaultImages();
    }
    public void RefreshTabImages(AdvancedConfigVM settings)
    {
        
    }
}
