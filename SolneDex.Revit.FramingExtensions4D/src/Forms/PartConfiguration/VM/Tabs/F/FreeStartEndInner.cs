/*
 * Image tab for the inner sheathing start-end connection, sharing the PartConnectionSettingsTab
 * tag with the other connection tabs. Its caption comes from Ac.Mui.Localization, and its images
 * come from the Start-End-Connection-Inner folder with base name EndConnectionTree_Tab1, both set
 * before SetDefaultImages.
 */
using SolneDex.Revit.FramingExtensions4D.Classes.Connectors.ProfilesConnections.T;
using SolneDex.Revit.FramingExtensions4D.Classes.Utils;
using SolneDex.Revit.FramingExtensions4D.UI.PartConfiguration.ViewModel;

namespace SolneDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F;

public class FreeStartEndInner : MouseMoveChangeImageTabBase
{
    public FreeStartEndInner()
    {
        TAG = "PartConnectionSettingsTab";
        DisplayName = Ac.Mui.Localization.GetString("globalCaptionStartEndConnectionInnerSheathing");
        BaseImagePath = @"pack://application:,,,/SolneDex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Start-End-Connection-Inner\";
        BaseImageName = "EndConnectionTree_Tab1";

        SetDefaultImages();
    }
    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
        
    }
}
