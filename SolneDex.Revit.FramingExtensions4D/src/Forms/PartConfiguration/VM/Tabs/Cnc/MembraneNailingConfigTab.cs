/*
 * Image tab for membrane nailing whose parameterless constructor fixes the tag, a localized
 * caption with a default text, and the CNC image folder and MembraneNailing_Tab base name, then
 * calls SetDefaultImages.
 */
using SolneDex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using SolneDex.Revit.FramingExtensions4D.Classes.Utils;
using SolneDex.Revit.FramingExtensions4D.UI.PartConfiguration.ViewModel;

namespace SolneDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
{
    /// <summary>
    /// Because it takes no parameters, this constructor also lets TreeConfigTabBuilder create the
    /// type through Activator.
    /// </summary>
    public MembraneNailingConfigTab()
    {
        TAG = "MembraneNailingConfigTab";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");
        BaseImagePath = @"pack://application:,,,/SolneDex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
        BaseImageName = "MembraneNailing_Tab";
        
        SetDefaultImages();
    }
    

    public void RefreshTabImages(AdvancedConfigVM settings)
    {
        
    }
}
