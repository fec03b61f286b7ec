/*
 * Builds the sheathing trimming tree node with one add/remove tab per item of a
 * SheathingTrimmingConfiguration, and also acts as the add and remove handler for those tabs.
 * ForConfiguration and UsingTabBuilder must be called before Provide; the visibility settings and
 * the image base path are optional. AddTab and RemoveTab keep the configuration's ConfigItems and
 * the node's tab list in step, then reset the window's tab control to show the change.
 */
using System;
using SolneDex.CommonControls.UI.TreeConfiguration;
using SolneDex.CommonControls.UI.TreeConfiguration.Classes;
using SolneDex.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using SolneDex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using SolneDex.Revit.FramingExtensions4D.Classes.Utils;
using SolneDex.Wpf.Extensions.EventsHandlers.WeakAction;
using SolneDex.Wpf.Extensions.ObservableCollections;

namespace SolneDex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;

public class SheathingTrimmingTreeNodeBuilder
{
    /// <summary>
    /// Upper bound for ConfigItems: AddTab stops once the count equals it, so with 10 items a
    /// further add does nothing.
    /// </summary>
    private const int MAX_CONFIG_ITEMS_COUNT = 10;

    private readonly TreeConfigMainWindow _mainView;
    private SheathingTrimmingConfiguration _config;
    /// <summary>
    /// A single builder is shared by every tab; CreateTab sets every value it needs on each call,
    /// so nothing leaks from the previous tab.
    /// </summary>
    private AddRemoveConfigurationTabBuilder _tabBuilder;
    private string _treeImagesBasePath;
    
    /// <summary>
    /// Set by UsingVisibilitySettings on this builder; null until then.
    /// </summary>
    private AdvancedExportSettingsVisibility _visibilitySettings = null;

    private SheathingTrimmingTreeNodeBuilder(TreeConfigMainWindow mainView)
    {
        _mainView = mainView;
    }

    public static SheathingTrimmingTreeNodeBuilder ForTreeConfigMainWindow(TreeConfigMainWindow mainView)
    {
        return new SheathingTrimmingTreeNodeBuilder(mainView);
    }

    public SheathingTrimmingTreeNodeBuilder UsingVisibilitySettings(AdvancedExportSettingsVisibility settings)
    {
        _visibilitySettings = settings;
        return this;
    }

    public SheathingTrimmingTreeNodeBuilder SetTabImageBasePath(string treeImagesBasePath)
    {
        _treeImagesBasePath = treeImagesBasePath;
        return this;
    }

    public SheathingTrimmingTreeNodeBuilder ForConfiguration(SheathingTrimmingConfiguration configuration)
    {
        _config = configuration;
        return this;
    }

    public SheathingTrimmingTreeNodeBuilder UsingTabBuilder(AddRemoveConfigurationTabBuilder tabBuilder)
    {
        _tabBuilder = tabBuilder;
        return this;
    }

    /// <summary>
    /// Requires ForConfiguration and UsingTabBuilder to have run. With a null _config the loop
    /// throws a NullReferenceException, and with a null tab builder CreateTab throws on the first
    /// item.
    /// </summary>
    public TreeViewNodeProvider Provide()
    {
        TreeViewNodeProvider node = new TreeViewNodeProvider(
            Ac.Mui.Localization.GetString("globalCaptionSheetingTrimmingConfig", "Sheathing Trimming"),
            new ObservableCollectionEx<ITreeViewTabProvider>(), "SheetingTrimmingConfig");
        
        node.VisibilitySettings = _visibilitySettings;
        node.ImageResourceName = _treeImagesBasePath + "OpeningTrimmingTree.png";
        // Data points to the node itself rather than to the configuration.
        node.Data = node;
        
        // Tabs follow the order of ConfigItems; an empty list yields a node with no tabs.
        foreach (var configItem in _config.ConfigItems)
        {
            node.TabsProvider.Add(CreateTab(configItem));
        }
        return node;
    }

    private ITreeViewTabProvider CreateTab(SheetingTrimmingConfig configItem)
    {
        // Both actions point back at this builder, so adding or removing from any tab edits the
        // same _config.
        return _tabBuilder
            .SetAddTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(AddTab, true))
            .SetRemoveTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(RemoveTab, true))
            .SetTagName("SheetingTrimmingConfigTab")
            .SetDisplayName(FramingLocalizationUtils.GetString("globalCaptionSheetingTrimming", "Sheathing Trimming"))
            .SetTabInnerImage(@"pack://application:,,,/SolneDex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\SheathingTrimming_Tab_2D.png")
            .SetDataContext(configItem)
            .Build();
    }

    public void AddTab(TreeViewTabProviderWithAddRemove tabsProvider)
    {
        // Any exception is swallowed and the call simply returns.
        try
        {
            if (_config.ConfigItems.Count == MAX_CONFIG_ITEMS_COUNT)
            {
                return;
            }

            // The tab list that gets edited comes from the window's current NodeData; if that is
            // not a TreeViewNodeProvider, nothing changes.
            if (!(_mainView.NodeData is TreeViewNodeProvider provider))
            {
                return;
            }

            // The new item starts as a copy of the calling tab's configuration; if the copy comes
            // back null, nothing is added.
            SheetingTrimmingConfig? newConfig = ObjectCopier.CloneXML((tabsProvider.Data as SheetingTrimmingConfig)!);
            if (newConfig == null)
            {
                return;
            }
            // A fresh Uid keeps the copy distinct from its source.
            newConfig.Uid = Guid.NewGuid().ToString();
            newConfig.ValidForLayers.InverseUtilizedLayers();
            _config.ConfigItems.Add(newConfig);
            
            var newProvider = CreateTab(newConfig);
            provider.TabsProvider.Add(newProvider);
            // Reassigns ItemsSource, then makes the new tab the selected one in the window's tab
            // control.
            _mainView.tc.ItemsSource = provider.TabsProvider;
            _mainView.tc.SelectedItem = newProvider;
        }
        catch
        {
            // ignored
        }
    }
    
    public void RemoveTab(TreeViewTabProviderWithAddRemove tabsProvider)
    {
        try
        {
            // At least one item is always kept: with a single item, removal does nothing.
            if (_config.ConfigItems.Count == 1)
            {
                return;
            }

            if (!(_mainView.NodeData is TreeViewNodeProvider provider))
            {
                return;
            }

            _config.ConfigItems.Remove(tabsProvider.Data as SheetingTrimmingConfig);
            
            
            // The index is taken before removal so that the selection can move relative to where
            // the tab was.
            int selectioIndex = provider.TabsProvider.IndexOf(tabsProvider);
            provider.TabsProvider.Remove(tabsProvider);
            _mainView.tc.ItemsSource = provider.TabsProvider;

            // Selects the previous tab, or index 0 when the first one was removed. With tabs A, B
            // and C, removing index 2 selects 1 (B), and removing index 0 selects the new first
            // tab. A tab that is not found gives -1, which clears the selection.
            _mainView.tc.SelectedIndex = selectioIndex > 0 ? selectioIndex - 1 : selectioIndex;
        }
        catch
        {
            // ignored
        }
    }
}
