/*
 * Inner sheathing tab for the additional opening offset. It shares the AdditionalOpeningOffsetTab
 * tag with its outer counterpart and differs from it only in caption and image base name, which is
 * Sheathing_LayoutTree_Tab1 here, set with the SheathingLayout folder before SetDefaultImages.
 */
using SolneDex.Revit.FramingExtensions4D.Classes.Utils;
using SolneDex.Revit.FramingExtensions4D.UI.PartConfiguration.ViewModel;

namespace SolneDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;

public class AdditionalOpeningOffsetInnerTabProvider : MouseMoveChangeImageTabBase
{
    public AdditionalOpeningOffsetInnerTabProvider()
    {
        TAG = "AdditionalOpeningOffsetTab";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating");
        BaseImagePath = @"pack://application:,,,/SolneDex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
        BaseImageName = "Sheathing_LayoutTree_Tab1";

        SetDefaultImages();
    }
    
    
    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
        
    }
}
