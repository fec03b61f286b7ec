using SolneDex.Revit.FramingExtensions4D.Classes.Mark;

namespace SolneDex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    /// <summary>
    /// A group of rule parameters shown in the configuration views.
    /// </summary>
    public interface IRuleParameterExtendedProvider
    {
        string TAG { get; set; }
        string GroupName { get; set; }
        string DisplayName { get; set; }
        bool IsVisible { get; set; }
        StudType StudsType { get; set; }
    }
}
