/*
 * Dimensions one Revit element by a single measure rule, handing the work to
 * ElementMeasurerGeneric. The constructor only stores the document container, rule, dimension type
 * repository and an optional view. Each Measure call builds a new ElementMeasurerGeneric, sets its
 * dimension type from the rule, and returns the dimensions that MeasureElement produces.
 */
using System.Collections.Generic;

using TelroZa.Common.ValueProviders.Interfaces;
using TelroZa.Common.ValueProviders.Implementations;
using TelroZa.ElementExtentions;
using TelroZa.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using TelroZa.Revit.FramingDimensioning.DataAccess.Repositories;
using TelroZa.Wpf.Extensions;

using Autodesk.Revit.DB;

namespace TelroZa.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers {

    public class SingleElementMeasurerGeneric : IElementMeasurer<Element> {
        private DocumentContainer _docH;
        private ElementMeasureRule _measurementRule;
        private DimensionTypesRepository _dimensionTypeProvider;
        private View _view;

        public SingleElementMeasurerGeneric(
            DocumentContainer docH,
            ElementMeasureRule rule,
            DimensionTypesRepository dimensionTypeProvider,
            View view) {
            _docH = docH;

            _measurementRule = rule;

            _dimensionTypeProvider = dimensionTypeProvider;

            _view = view;
        }

        public IEnumerable<Dimension> Measure(Element item) {
            IList<Dimension> measuredDimensions = null;

            if (item != null) {
                ElementMeasurerGeneric elementMeasurerGeneric = null;

                // A non-null view is wrapped in a QuickProvider for the measurer; with a null view
                // the measurer gets only the UI document.
                if (_view != null) {
                    elementMeasurerGeneric = new ElementMeasurerGeneric(
                        _docH.UiDoc,
                        new QuickProvider<View>(_view));
                }
                else {
                    elementMeasurerGeneric = new ElementMeasurerGeneric(
                        _docH.UiDoc);
                }

                // The repository resolves the rule's dimension type by Id, and the result is
                // assigned before MeasureElement runs.
                elementMeasurerGeneric.Dimensioner.DimensionType
                    = _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);

                measuredDimensions = elementMeasurerGeneric.MeasureElement(
                    item,
                    _measurementRule,
                    _view);
            }

            // Returns null, not an empty sequence, when item is null, so callers must check for
            // null.
            return measuredDimensions;
        }
    }
}
