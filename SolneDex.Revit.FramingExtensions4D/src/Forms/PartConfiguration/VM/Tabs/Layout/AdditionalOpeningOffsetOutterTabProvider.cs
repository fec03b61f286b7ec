/*
 * Outer sheathing tab for the additional opening offset. It has the same tag as the inner tab and
 * is told apart by the outer sheathing caption and the Sheathing_LayoutTree_Tab2 image base name,
 * both set before SetDefaultImages.
 */
using SolneDex.Revit.FramingExtensions4D.Classes.Utils;
using SolneDex.Revit.FramingExtensions4D.UI.PartConfiguration.ViewModel;

namespace SolneDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;

public class AdditionalOpeningOffsetOutterTabProvider : MouseMoveChangeImageTabBase
{
    public AdditionalOpeningOffsetOutterTabProvider()
    {
        TAG = "AdditionalOpeningOffsetTab";
        DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating");
        BaseImagePath = @"pack://application:,,,/SolneDex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
        BaseImageName = "Sheathing_LayoutTree_Tab2";

        SetDefaultImages();
    }
    
    
    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
        
    }
}
