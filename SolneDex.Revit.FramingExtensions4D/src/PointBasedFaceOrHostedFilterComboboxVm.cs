/*
 * Shows a three-choice drop-down for the face-based or hosted filter and reads and writes the
 * choice directly on a filter configuration model. Init fills AvailableItems with All,
 * OnlyFaceBased and OnlyHosted, each with a localized caption and its enum name as key.
 * CurrentItem has no backing field of its own, so it depends on the model passed to the
 * constructor. Visibility is set through SetVisibility, but the getter returns Collapsed whenever
 * the smart dimensions proficiency is Beginner.
 */
#region Usings

using System.Windows;
using SolneDex.CommonControls.UI;
using SolneDex.CommonControls.UI.DisplayModel;
using SolneDex.Revit.FramingExtensions4D;
using Common = SolneDex.Common;
using FramingDimensioning = SolneDex.Revit.FramingDimensioning;
using Revit = SolneDex.Revit;

#endregion

public class PointBasedFaceOrHostedFilterComboboxVm : ComboBoxVm<FramingDimensioning.BusinessLogic.Model.Rule.PointFaceOrHostBasedFilter>
{
    private readonly
        Revit.FramingDimensioning.BusinessLogic.Model.Rule.FilterElementsConfiguration _model;

    public Visibility IsVisible
    {
        get
        {
            // This is checked on every read and ahead of the stored value, so a value given to
            // SetVisibility has no effect while the level is Beginner.
            if (GLOBAL_SETTINGS.UserProficiencySmartDimensions == UserProficiencyLevel.Beginner)
                return Visibility.Collapsed;
            return _isVisible;
        }
        private set => SetProperty(ref _isVisible, value);
    }

    /// <summary>
    /// Starts hidden until SetVisibility is called.
    /// </summary>
    private Visibility _isVisible = Visibility.Collapsed;

    public PointBasedFaceOrHostedFilterComboboxVm(
        Revit.FramingDimensioning.BusinessLogic.Model.Rule.FilterElementsConfiguration model)
    {
        _model = model;
        Init();
    }

    /// <summary>
    /// This constructor leaves the readonly _model null, so only AvailableItems and visibility are
    /// set up here; CurrentItem still reads and writes _model.
    /// </summary>
    public PointBasedFaceOrHostedFilterComboboxVm()
    {
        Init();
    }

    private void Init()
    {
        // The order of the entries is the order shown in the list, with All first; each key is the
        // enum member's name, for example "OnlyHosted".
        AvailableItems = new System.Collections.ObjectModel.ObservableCollection<Common.Model.DisplayModel
            <FramingDimensioning.BusinessLogic.Model.Rule.PointFaceOrHostBasedFilter>>
        {
            new
                Common.Model.DisplayModel<FramingDimensioning.BusinessLogic.Model.Rule.PointFaceOrHostBasedFilter>(
                    FramingDimensioning.BusinessLogic.Model.Rule.PointFaceOrHostBasedFilter.All.ToString(),
                    Tallenex.Mui.Localization.GetString("globalCaptionAll"),
                    FramingDimensioning.BusinessLogic.Model.Rule.PointFaceOrHostBasedFilter.All),
            new
                Common.Model.DisplayModel<FramingDimensioning.BusinessLogic.Model.Rule.PointFaceOrHostBasedFilter>(
                    FramingDimensioning.BusinessLogic.Model.Rule.PointFaceOrHostBasedFilter.OnlyFaceBased
                        .ToString(),
                    Tallenex.Mui.Localization.GetString("globalCaptionOnlyFaceBased"),
                    FramingDimensioning.BusinessLogic.Model.Rule.PointFaceOrHostBasedFilter.OnlyFaceBased),
            new
                Common.Model.DisplayModel<FramingDimensioning.BusinessLogic.Model.Rule.PointFaceOrHostBasedFilter>(
                    FramingDimensioning.BusinessLogic.Model.Rule.PointFaceOrHostBasedFilter.OnlyHosted.ToString(),
                    Tallenex.Mui.Localization.GetString("globalCaptionOnlyHosted"),
                    FramingDimensioning.BusinessLogic.Model.Rule.PointFaceOrHostBasedFilter.OnlyHosted)
        };
    }

    public override Revit.FramingDimensioning.BusinessLogic.Model.Rule.PointFaceOrHostBasedFilter CurrentItem
    {
        get => _model.FaceOrHostBasedFilter;
        set
        {
            _model.FaceOrHostBasedFilter = value;
            // Raised after the model changes, so bindings that reread CurrentItem get the value
            // just stored.
            OnPropertyChanged();
        }
    }

    public void SetVisibility(Visibility visibility)
    {
        IsVisible = visibility;
    }
}
