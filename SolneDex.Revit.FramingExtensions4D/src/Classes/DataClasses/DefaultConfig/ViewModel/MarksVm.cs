/*
 * Holds one mark's group, display name, visibility, stud type and rule parameters as a view-model
 * object for the default configuration.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using SolneDex.Revit.Extentions.Common.Serializations.RuleParameters;
using SolneDex.Revit.FramingExtensions4D.Classes.Mark;

namespace SolneDex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;

public class MarksVm : IRuleParameterExtendedProvider, INotifyPropertyChanged
{
  public event PropertyChangedEventHandler? PropertyChanged;

  public string TAG { get; set; }
   public string GroupName { get; set; }
  public string DisplayName { get; set; }
  public bool IsVisible { get; set; }
  /// <summary>
  /// Starts as INVALID until a stud type is assigned.
  /// </summary>
  public StudType StudsType { get; set; } = StudType.INVALID;

  /// <summary>
  /// Starts empty rather than null, and adding or removing parameters raises collection-change
  /// notifications.
  /// </summary>
  public ObservableCollection<RuleParameter> RuleParameters { get; set; } =
    new ObservableCollection<RuleParameter>();
}
