/*
 * Image tab for pads nailing that fixes its tag, localized caption, CNC image folder and base name
 * in the constructor and then calls SetDefaultImages.
 */
using SolneDex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using SolneDex.Revit.FramingExtensions4D.Classes.Utils;
using SolneDex.Revit.FramingExtensions4D.UI.PartConfiguration.ViewModel;

namespace SolneDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class PadsNailingConfigTab : MouseMoveChangeImageTabBase
{
    public PadsNailingConfigTab()
    {
        TAG = "PadsNailingConfigTab";
        // The image path is set before the caption here; all image values are in place before
        // SetDefaultImages runs.
        BaseImagePath = @"pack://application:,,,/SolneDex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionPadsConfigTab", "Pads");
        BaseImageName = "PadsNailing_Tab";
        
        SetDefaultImages();
    }
    
    public void RefreshTabImages(AdvancedConfigVM settings)
    {
        
    }
}
