/*
 * Image tab whose constructor fixes the tag, a localized caption passed with a default text, and
 * the CNC image folder and base name before calling SetDefaultImages.
 */
using SolneDex.Revit.FramingExtensions4D.Classes.Utils;
using SolneDex.Revit.FramingExtensions4D.UI.PartConfiguration.ViewModel;

namespace SolneDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
{
    public ElementIdNameConfigTab()
    {
        TAG = "ElementIdNameConfigTab";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
        BaseImagePath = @"pack://application:,,,/SolneDex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
        BaseImageName = "CNC_Mark_Tab";
        
        // Called last, after the image path and base name have both been assigned.
        SetDefaultImages();
    }


    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
        
    }
}
