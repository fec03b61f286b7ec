/*
 * Plain tree tab without images that derives from TreeViewTabProviderBase and fixes its tag. The
 * caller supplies the localization codes and default texts for the tab caption and the group box
 * caption.
 */
using SolneDex.CommonControls.UI.TreeConfiguration.Classes;
using SolneDex.Revit.FramingExtensions4D.Classes.Utils;

namespace SolneDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class SheathingNestingConfigTab : TreeViewTabProviderBase
{
    public SheathingNestingConfigTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
    {
        this.TAG = "SheathingNestingTab";
        this.DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
        GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
    }
}
