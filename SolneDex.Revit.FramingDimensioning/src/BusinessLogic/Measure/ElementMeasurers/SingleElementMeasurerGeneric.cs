/*
 * Dimensions one Revit element by one measure rule: each call builds a new generic element
 * measurer, bound to the stored view when one is given, sets the rule's dimension type on its
 * dimensioner and returns the dimensions it creates.
 */
using SolneDex.Common.ValueProviders.Implementations;
using SolneDex.ElementExtentions;
using SolneDex.Revit.Extentions.ElementMeasurerGeneric;
using SolneDex.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using SolneDex.Revit.FramingDimensioning.DataAccess.Repositories;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace SolneDex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class SingleElementMeasurerGeneric : IElementMeasurer<Element>
    {
        private DocumentContainer _docH;
        private ElementMeasureRule _measurementRule;
        private DimensionTypesRepository _dimensionTypeProvider;
        private View _view;

        public SingleElementMeasurerGeneric(DocumentContainer docH, ElementMeasureRule rule, DimensionTypesRepository dimensionTypeProvider, View view)
        {
            _docH = docH;
            _measurementRule = rule;
            _dimensionTypeProvider = dimensionTypeProvider;
            _view = view;
        }

        /// <summary>
        /// Returns null rather than an empty list when item is null, so callers must check for
        /// null.
        /// </summary>
        public IEnumerable<Dimension> Measure(Element item)
        {
            IList<Dimension> result = null;
            if (item != null)
            {
                ElementMeasurerGeneric elementMeasurerGeneric = null;

                // With no view, the measurer is built without a view provider, and null is still
                // passed on to MeasureElement.
                if (_view != null)
                {
                    elementMeasurerGeneric = new ElementMeasurerGeneric(_docH.UiDoc, new QuickProvider<View>(_view));
                }
                else
                {
                    elementMeasurerGeneric = new ElementMeasurerGeneric(_docH.UiDoc);
                }

                // The type is looked up by the rule's id and set before measuring, so the new
                // dimensions take it.
                elementMeasurerGeneric.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);

                result = elementMeasurerGeneric.MeasureElement(item, _measurementRule, _view);
            }
            return result;
        }
    }
}
