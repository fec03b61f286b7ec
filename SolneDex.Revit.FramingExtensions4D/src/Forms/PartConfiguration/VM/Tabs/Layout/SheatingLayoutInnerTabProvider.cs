/*
 * Inner sheathing layout tab tagged SheathingLayoutTab, the same tag as the outer layout tab. It
 * takes the inner sheathing caption and the Sheathing_LayoutTree_Tab1 image base name, set before
 * SetDefaultImages runs.
 */
using SolneDex.Revit.FramingExtensions4D.Classes.Utils;
using SolneDex.Revit.FramingExtensions4D.UI.PartConfiguration.ViewModel;

namespace SolneDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;

public class SheatingLayoutInnerTabProvider : MouseMoveChangeImageTabBase
{
    public SheatingLayoutInnerTabProvider()
    {
        TAG = "SheathingLayoutTab";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating");
        BaseImagePath = @"pack://application:,,,/SolneDex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
        BaseImageName = "Sheathing_LayoutTree_Tab1";

        SetDefaultImages();
    }
    
    
    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
        
    }
}
