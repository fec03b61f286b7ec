/*
 * Creates text-box mapping entry view models that share one event aggregator; blank entries also
 * get the builder's source and target watermark texts.
 */
using Ac.Mui;
using Prism.Events;
namespace SolneDex.CommonControls.UI.ItemsMapping.TwoTextBoxMapping;

public class TextBoxMappingEntryViewModelBuilder
{
    private IEventAggregator _eventAggregator;
    /// <summary>
    /// The constructor always overwrites these localized defaults, even with null; setting the
    /// property later changes what Empty copies.
    /// </summary>
    public string EmptyWaterMarkSource { get; set; } = Localization.GetString("globalCaptionSourceNameMap", "Please enter source name");
    public string EmptyWaterMarkTarget { get; set; } = Localization.GetString("globalCaptionTargetNameMap", "Please enter target name");

    public TextBoxMappingEntryViewModelBuilder(IEventAggregator eventAggregator, string emptyWaterMarkSource, string emptyWaterMarkTarget)
    {
        _eventAggregator = eventAggregator;
        EmptyWaterMarkSource = emptyWaterMarkSource;
        EmptyWaterMarkTarget = emptyWaterMarkTarget;
    }

    /// <summary>
    /// Wires the entry to the shared aggregator but, unlike Empty, copies no watermark texts onto
    /// it.
    /// </summary>
    public TextBoxMappingEntryViewModel Build(string uid, string source, string target)
    {
        return TextBoxMappingEntryViewModel.Create(uid, source, target).SetEventAggregator(_eventAggregator); 
    }

    public TextBoxMappingEntryViewModel Empty()
    {
        TextBoxMappingEntryViewModel entry = TextBoxMappingEntryViewModel.Empty(_eventAggregator);
        // Read at call time, so entries built before a property change keep the old text.
        entry.EmptyWaterMarkSource = EmptyWaterMarkSource;
        entry.EmptyWaterMarkTarget = EmptyWaterMarkTarget;
        return entry;
    }
}
