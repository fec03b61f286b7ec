using SolneDex.Revit.FramingDimensioning;
using SolneDex.Revit.FramingExtensions4D.Classes.Framing.Constants;
using SolneDex.Revit.FramingExtensions4D.Classes.Framing.Management;
using SolneDex.Revit.FramingExtensions4D.Classes.Framing.Modeling;
using SolneDex.Revit.FramingExtensions4D.Classes.Framing.Openings;

namespace SolneDex.Revit.FramingExtensions4D.Classes.Framing.Studs
{
    /// <summary>
    /// Gestisce la creazione dei montanti.
    /// </summary>
    public static class StudCreatorFactory
    {
        /// <summary>
        /// Crea il gestore dei montanti con posizionamento personalizzato.
        /// </summary>
        public static IStudsCreator Create(WallFramingManager frameManager, FrameBoxes frameBoxes)
        {
            // Every call returns a new StudsCreatorCustom, whatever the inputs, so callers always
            // get custom stud placement; both arguments are passed through as given.
            return new StudsCreatorCustom(frameManager, frameBoxes);
        }
    }
}
