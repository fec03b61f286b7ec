/*
 * Image tab for nailers marking. Its constructor sets the tag, a localized caption with a default
 * text, and the CNC image folder and base name, then calls SetDefaultImages.
 */
using SolneDex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using SolneDex.Revit.FramingExtensions4D.Classes.Utils;
using SolneDex.Revit.FramingExtensions4D.UI.PartConfiguration.ViewModel;

namespace SolneDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase
{
    public NailersMarkingConfigTabProvider()
    {
        // The tag drops the Provider suffix that the class name carries.
        TAG = "NailersMarkingConfigTab";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionNailersMarking", "Position Marking");
        BaseImagePath = @"pack://application:,,,/SolneDex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
        BaseImageName = "NailersMarking_Tab";
        
        SetDefaultImages();
    }
    
    public void RefreshTabImages(AdvancedConfigVM settings)
    {
        
    }
    
}
