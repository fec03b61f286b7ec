/*
 * Collects the settings for one add/remove tab through chained setters and turns them into a
 * TreeViewTabProviderWithAddRemove in Build. Each setter stores its value and returns the same
 * builder. Build reads the fields as they stand at that moment, so one builder can be reused for
 * many tabs, but any value not set again is carried over from the previous build.
 */
using SolneDex.CommonControls.UI.TreeConfiguration.Classes;
using SolneDex.Wpf.Extensions.EventsHandlers.WeakAction;

namespace SolneDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class AddRemoveConfigurationTabBuilder
{
    private string _tagName;
    private string _displayName;
    /// <summary>
    /// Default inner image, kept for every build unless SetTabInnerImage replaces it.
    /// </summary>
    private string _tabInnerImage = @"pack://application:,,,/SolneDex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\SidingNailing_Tab_2D.png";
    /// <summary>
    /// No setter touches this field or _groupBoxDisplayName, so every built provider gets false and
    /// null for them.
    /// </summary>
    private bool _tabOutterImageVisible = false;
    private string _groupBoxDisplayName;
    /// <summary>
    /// Both actions are handed to the provider's constructor rather than set as properties; each
    /// stays null if never set.
    /// </summary>
    private WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
    private WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
    private object _dataContext;

    public static AddRemoveConfigurationTabBuilder InitNew()
    {
        return new AddRemoveConfigurationTabBuilder();
    }

    public AddRemoveConfigurationTabBuilder SetTagName(string tagName)
    {
        _tagName = tagName;
        return this;
    }

    public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName)
    {
        _displayName = displayName;
        return this;
    }

    public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage)
    {
        _tabInnerImage = tabInnerImage;
        return this;
    }

    public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
    {
        _addTabAction = action;
        return this;
    }

    public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
    {
        _removeTabAction = action;
        return this;
    }

    public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext)
    {
        _dataContext = dataContext;
        return this;
    }

    public TreeViewTabProviderWithAddRemove Build()
    {
        return new TreeViewTabProviderWithAddRemove(_addTabAction, _removeTabAction)
        {
            TAG = _tagName,
            DisplayName = _displayName,
            TabInnerImage = _tabInnerImage,
            TabOutterImageVisible = _tabOutterImageVisible,
            GroupBoxDisplayName = _groupBoxDisplayName,
            Data = _dataContext
        };
    }
}
