/*
 * Adds a members filter for selecting studs to the inherited X-axis nailing settings.
 */
#nullable enable

namespace SolneDex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    public class PlatesToStudsNailingConfiguration : NailingSettingsXAxis
    {
        #region Fields

        private MembersFilter _studsFilter = new MembersFilter();
        #endregion

        #region Properties

        public MembersFilter StudsFilter
        {
            get
            {
                // A null assigned through the setter is replaced here, so readers never get null.
                _studsFilter ??= new MembersFilter();
                return _studsFilter;
            }
            set => _studsFilter = value;
        }
        #endregion
    }
}
