/*
 * Image tab for the outer sheathing of an L outer corner. The constructor sets the
 * PartConnectionSettingsTab tag shared with the end connection tabs, a caption from
 * Ac.Mui.Localization without a default text, and the L corner image folder and
 * LConnectionTree_Tab3 base name, then calls SetDefaultImages.
 */
using System.Windows;
using SolneDex.Revit.FramingExtensions4D.Classes.Connectors.ProfilesConnections.L;
using SolneDex.Revit.FramingExtensions4D.Classes.Utils;
using SolneDex.Revit.FramingExtensions4D.UI.PartConfiguration.ViewModel;

namespace SolneDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;

public class LOuterCornerOuterTabProvider : MouseMoveChangeImageTabBase
{
    public LOuterCornerOuterTabProvider()
    {
        TAG = "PartConnectionSettingsTab";
        DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterOutterSheating");
        BaseImagePath = @"pack://application:,,,/SolneDex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\L\Outer-Corner-Outer-Sheating\";
        BaseImageName = "LConnectionTree_Tab3";

        SetDefaultImages();
    }
    
    
    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
        
    }
}
