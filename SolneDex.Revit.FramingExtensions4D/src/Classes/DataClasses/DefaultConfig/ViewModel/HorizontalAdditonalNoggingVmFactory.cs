/*
 * Builds the view model for a horizontal additional nogging block from a frame and its creation
 * settings. A HorAdditionalElementVM is made first from the settings, type filter, the frame's
 * formula flag and configuration type. It gets the form's show reason and is then passed as the
 * border column of the returned NoggingBlockVm.
 */
using SolneDex.CommonControls.Filtering.Implementations.Persistance;
using SolneDex.GlobalConstants.GlobalConstants;
using SolneDex.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement;
using SolneDex.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement.AdditionalLoginigComoboWnd;
using SolneDex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using SolneDex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using SolneDex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using SolneDex.Revit.FramingExtensions4D.Classes.Mark;
using Autodesk.Revit.DB;
using Prism.Events;

namespace SolneDex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public static class HorizontalAdditonalNoggingVmFactory
    {

        public static NoggingBlockVm CreateStandard(
            AdditionalElementCreateData settings,
            TotalFrame frame,
            TypesFilter typesFilter,
            bool extendEndsEnabled,
            Document doc,
            FormShowReason formShowReason,
            IEventAggregator eventAggregator)
        {
            // Passed as the block flag argument and is false for every call.
            bool blockFlag = false;

            HorAdditionalElementVM vm = new HorAdditionalElementVM(settings, typesFilter,
                frame.CommonWallFrameInfo.ToolsSettings.EnableFormulasForWoodElements,
                frame.GetConfigurationType(), frame);

            // Set before the view model is handed to the NoggingBlockVm constructor, so the show
            // reason is already in place there.
            vm.showReason = formShowReason;

            // The block uses the Block nogging settings and the additional stud type, with the two
            // leading arguments left null.
            return new NoggingBlockVm(
              null, null,
              settings.NoggingSettings.Block,
              extendEndsEnabled,
              StudType.Additional,
              frame.GetConfigurationType(), blockFlag, typesFilter, doc, TypeOfNogging.HorizontalAdditionalNogging,
              eventAggregator, KingSimpleAndCustomVm.GetNonExistingElementBelongs(), borderColumn: vm);
        }
    }
}
