/*
 * Holds one dimension measurement: the line it is drawn along, the Revit references it spans, its
 * direction, a category and a tag, plus two direction vectors named for sloped framing.
 */
using System.Collections.Generic;
using TelroZa.Geometry;
using TelroZa.Geometry.Extensions;
using Autodesk.Revit.DB;
using Line = Autodesk.Revit.DB.Line;
using TelroZa.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
namespace TelroZa.Revit.FramingDimensioning.BusinessLogic.Measure
{
  
    public class MeasurementBase
    {
        public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }
        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }
        public bool FlipDimension { get; set; } = false;
        public virtual Line MeasureLine { get; set; }
        public virtual ReferenceArray References { get; set; }
        public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }
        public virtual XYZ Direction { get; set; }
        public MeasurementCategory MeasurementCategoryType { get; set; }
        public string Tag { get; set; }
        public MeasurementBase()
        {
            Initialize();
        }
        /// <summary>
        /// Gives the reference collections empty instances and Direction the zero vector, so they
        /// are non-null from construction; MeasureLine is left unset.
        /// </summary>
        private void Initialize()
        {
            References = new ReferenceArray();
            DuplicateReferences = new Dictionary<string, Reference>();
            Direction = XYZ.Zero;
        }
        public virtual void MoveTo(XYZ point)
        {
            // Reassigns MeasureLine to the result of the MoveTo extension; the constructor leaves
            // MeasureLine unset, so it should be assigned first.
            MeasureLine = MeasureLine.MoveTo(point);
        }

        public bool IsSlopedStrFraming()
        {
            // True only for the Sloped category; any other category value gives false.
            return MeasurementCategoryType == MeasurementCategory.Sloped;
        }
    }

} 
