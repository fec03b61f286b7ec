/*
 * Image tab built exactly like ElementIdNameConfigTab, with the same tag, caption key and image
 * base name; it differs only in taking an AdvancedConfigVM in RefreshTabImages.
 */
using SolneDex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using SolneDex.Revit.FramingExtensions4D.Classes.Utils;
using SolneDex.Revit.FramingExtensions4D.UI.PartConfiguration.ViewModel;

namespace SolneDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
{
    public ElementNamingConfigTab()
    {
        // This tag string equals the one ElementIdNameConfigTab sets, so code matching tabs by TAG
        // cannot tell the two apart.
        TAG = "ElementIdNameConfigTab";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
        BaseImagePath = @"pack://application:,,,/SolneDex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
        BaseImageName = "CNC_Mark_Tab";
        
        SetDefaultImages();
    }
    
    public void RefreshTabImages(AdvancedConfigVM settings)
    {
        
    }
}
