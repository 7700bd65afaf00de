// Stand-in for the project's dimensioning engine (ElementMeasurerGeneric): it dimensions an element
// once, along its location line, in the view given, with the dimensioner's type.
using System.Collections.Generic;

using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TelroZa.Common.ValueProviders.Interfaces;
using TelroZa.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

namespace TelroZa.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class Dimensioner
    {
        public DimensionType DimensionType { get; set; }
    }

    public class ElementMeasurerGeneric
    {
        private readonly UIDocument _uiDoc;
        private readonly IProvider<View> _viewProvider;

        public ElementMeasurerGeneric(UIDocument uiDoc, IProvider<View> viewProvider = null)
        {
            _uiDoc = uiDoc;
            _viewProvider = viewProvider;
        }

        public Dimensioner Dimensioner { get; } = new Dimensioner();

        /// <summary>In the view given, else the provider's, else the active one; none for an element without a location line.</summary>
        public IList<Dimension> MeasureElement(Element element, ElementMeasureRule rule, View view)
        {
            var dimensions = new List<Dimension>();
            if (element.Location is not LocationCurve { Curve: Line line }) return dimensions;
            view ??= _viewProvider?.Provide() ?? _uiDoc.ActiveView;
            dimensions.Add(_uiDoc.Document.Create.NewDimension(view, line, new ReferenceArray(), Dimensioner.DimensionType));
            return dimensions;
        }
    }
}
