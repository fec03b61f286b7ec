/*
 * Outer sheathing tab for the division profile, sharing the DivisionProfileTab tag with the inner
 * one. It sets the outer sheathing caption, the SheathingLayout folder and the
 * Sheathing_LayoutTree_Tab2 base name, then calls SetDefaultImages.
 */
using SolneDex.Revit.FramingExtensions4D.Classes.Utils;
using SolneDex.Revit.FramingExtensions4D.UI.PartConfiguration.ViewModel;

namespace SolneDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;

public class DivisionProfileOuterTabProvider : MouseMoveChangeImageTabBase
{
    public DivisionProfileOuterTabProvider()
    {
        TAG = "DivisionProfileTab";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating");
        BaseImagePath = @"pack://application:,,,/SolneDex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
        BaseImageName = "Sheathing_LayoutTree_Tab2";

        SetDefaultImages();
    }
    
    
    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
        
    }
}
