/*
 * Image tab for the free end-end sheathing connection. The constructor sets a tag shared with the
 * other connection tabs, a caption from Ac.Mui.Localization given with no default text, and the
 * EndConnection image folder and base name, then calls SetDefaultImages.
 */
using SolneDex.Revit.FramingExtensions4D.Classes.Connectors.ProfilesConnections.T;
using SolneDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using SolneDex.Revit.FramingExtensions4D.UI.PartConfiguration.ViewModel;

namespace SolneDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F;

public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
{
    public FreeEndEndTabProvider()
    {
        TAG = "PartConnectionSettingsTab";
        DisplayName = Ac.Mui.Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");
        BaseImagePath = @"pack://application:,,,/SolneDex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Free-End-End-Outer-Inner\";
        BaseImageName = "EndConnectionTree_Tab4";

        SetDefaultImages();
    }
    public void RefreshTabImages(SheathingConfigurationVM settings)
    {
        
    }
}
