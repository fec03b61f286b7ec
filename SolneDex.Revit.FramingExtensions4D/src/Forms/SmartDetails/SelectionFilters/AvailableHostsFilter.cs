/*
 * Limits interactive Revit picking to elements whose category SmartDetailSupportedCategories
 * accepts for one configuration type, and rejects every reference.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI.Selection;

using SolneDex.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using SolneDex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

namespace SolneDex.Revit.FramingExtensions4D.Forms.SmartDetails.SelectionFilters
{
    public class AvailableHostsFilter : ISelectionFilter
    {
        private readonly SmartDetailsConfigurationType _configType;

        /// <summary>
        /// Uses Details when no configuration type is given.
        /// </summary>
        public AvailableHostsFilter(
            SmartDetailsConfigurationType configType = SmartDetailsConfigurationType.Details)
        {
            _configType = configType;
        }

        public bool AllowElement(Element elem)
        {
            return SmartDetailSupportedCategories.IsCategorySupported(elem, _configType);
        }

        public bool AllowReference(Reference reference, XYZ position)
        {
            // Rejecting every reference means only element-level picks can pass this filter.
            return false;
        }
    }
}
