/*
 * Inner sheathing tab for the division profile, tagged DivisionProfileTab like its outer
 * counterpart. Its caption key and Sheathing_LayoutTree_Tab1 image base name match the other inner
 * layout tabs, and it calls SetDefaultImages last.
 */
using SolneDex.Revit.FramingExtensions4D.Classes.Utils;
using SolneDex.Revit.FramingExtensions4D.UI.PartConfiguration.ViewModel;

namespace SolneDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;

public class DivisionProfileInnerTabProvider : MouseMoveChangeImageTabBase
{
    public DivisionProfileInnerTabProvider()
    {
        TAG = "DivisionProfileTab";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating");
        BaseImagePath = @"pack://application:,,,/SolneDex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
        BaseImageName = "Sheathing_LayoutTree_Tab1";

        SetDefaultImages();
    }
    
    
    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
        
    }
}
