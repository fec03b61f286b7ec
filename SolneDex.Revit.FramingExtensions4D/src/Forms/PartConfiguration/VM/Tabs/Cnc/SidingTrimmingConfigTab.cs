/*
 * Image tab for siding trimming whose constructor fixes the tag, a localized caption with a
 * default text, and the CNC image folder and SidingTrimming_Tab base name, then calls
 * SetDefaultImages.
 */
using SolneDex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using SolneDex.Revit.FramingExtensions4D.Classes.Utils;
using SolneDex.Revit.FramingExtensions4D.UI.PartConfiguration.ViewModel;

namespace SolneDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class SidingTrimmingConfigTab : MouseMoveChangeImageTabBase
{
    public SidingTrimmingConfigTab()
    {
        // No group box caption is set here, so it keeps whatever the base class gives it.
        TAG = "SidingTrimmingConfigTab";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionSidingTrimming", "Siding Trimming");
        BaseImagePath = @"pack://application:,,,/SolneDex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
        BaseImageName = "SidingTrimming_Tab";
        
        SetDefaultImages();
    }
    
    
    public void RefreshTabImages(AdvancedConfigVM settings)
    {
        
    }
}
