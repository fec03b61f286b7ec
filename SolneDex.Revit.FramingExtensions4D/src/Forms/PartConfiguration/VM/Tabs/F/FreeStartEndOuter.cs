/*
 * Image tab for the outer sheathing start-end connection, using the same PartConnectionSettingsTab
 * tag as the inner one. Its caption comes from Ac.Mui.Localization, and its images come from the
 * Start-End-Connection-Outer folder with base name EndConnectionTree_Tab2, both assigned before
 * SetDefaultImages.
 */
using SolneDex.Revit.FramingExtensions4D.Classes.Connectors.ProfilesConnections.T;
using SolneDex.Revit.FramingExtensions4D.Classes.Utils;
using SolneDex.Revit.FramingExtensions4D.UI.PartConfiguration.ViewModel;

namespace SolneDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F;

public class FreeStartEndOuter : MouseMoveChangeImageTabBase
{
    public FreeStartEndOuter()
    {
        TAG = "PartConnectionSettingsTab";
        DisplayName = Ac.Mui.Localization.GetString("globalCaptionStartEndConnectionOuterSheathing");
        BaseImagePath = @"pack://application:,,,/SolneDex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Start-End-Connection-Outer\";
        BaseImageName = "EndConnectionTree_Tab2";

        SetDefaultImages();
    }
    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
        
    }
}
