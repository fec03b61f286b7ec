/*
 * Image tab for rotated plates nailing. The constructor assigns the tag, the image folder, a
 * localized caption with a default text and the base image name, then calls SetDefaultImages.
 */
using SolneDex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using SolneDex.Revit.FramingExtensions4D.Classes.Utils;
using SolneDex.Revit.FramingExtensions4D.UI.PartConfiguration.ViewModel;

namespace SolneDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class RotatedPlatesNailingConfigTab : MouseMoveChangeImageTabBase
{
    public RotatedPlatesNailingConfigTab()
    {
        TAG = "RotatedPlatesNailingConfigTab";
        BaseImagePath = @"pack://application:,,,/SolneDex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionRotatedPlatesConfigTab", "Rotated Plates");
        BaseImageName = "RotatedPlatesNailing_Tab";
        
        // Runs only after both BaseImagePath and BaseImageName hold their values for this tab.
        SetDefaultImages();
    }
    public void RefreshTabImages(AdvancedConfigVM settings)
    {
        
    }
}
