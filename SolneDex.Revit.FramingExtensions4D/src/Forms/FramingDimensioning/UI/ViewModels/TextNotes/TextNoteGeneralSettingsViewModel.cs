/*
 * Gives the text note general settings wrapper a view model type, adding no members of its own.
 */
using SolneDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ModelWrappers.TextNote;
using SolneDex.WorkshopDrawings.TextNote;
using System.Linq.Expressions;

namespace SolneDex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels.TextNotes
{
    public class TextNoteGeneralSettingsViewModel
        : TextNoteGeneralSettingsWrapper
    {
        /// <summary>
        /// Both arguments go unchanged to the base wrapper constructor, which handles all setup, so
        /// the empty body adds no behaviour.
        /// </summary>
        public TextNoteGeneralSettingsViewModel(TextNoteGeneralSettings model, bool displayFullTextNoteSetting)
            : base(model, displayFullTextNoteSetting)
        {

        }
    }
}
