/*
 * Carries placement data for one Revit element: its id, insertion point, host element, facing and
 * hand orientation vectors and a rotation value, each a plain read/write property over a private
 * field.
 */
using Autodesk.Revit.DB;

namespace TelroZa.Revit.Extentions.Forms
{
    public class SelectedElementsInfo
    {
        private ElementId _id;
        public ElementId Id { get => _id; set => _id = value; }

        private XYZ _insertionPoint;
        public XYZ InsertionPoint { get => _insertionPoint; set => _insertionPoint = value; }

        private Element _host;
        public Element Host { get => _host; set => _host = value; }
        private XYZ _facingOrientation;
        public XYZ FacingOrientation
        {
            get { return _facingOrientation; }
            set { _facingOrientation = value; }
        }
        private double _rotation;
        public double Rotation { get => _rotation; set => _rotation = value; }
        private XYZ _handOrientation;

        /// <summary>
        /// FacingOrientation and HandOrientation stay null and Rotation stays 0 until set through
        /// their properties.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
        {

            this._id = id;
            this._insertionPoint = insertionPoint;
            this._host = host;
        }
        /// <summary>
        /// The order is facing, rotation, handOrientation, so the two XYZ vectors are not adjacent,
        /// and swapping them still compiles.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing, double rotation, XYZ handOrientation)
        {

            this._id = id;
            this._insertionPoint = insertionPoint;
            this._host = host;
            this._facingOrientation = facing;
            this._rotation = rotation;
            this._handOrientation = handOrientation;
        }

        /// <summary>
        /// The backing field is declared before the constructors, and the second constructor fills
        /// it too.
        /// </summary>
        public XYZ HandOrientation
        {
            get => _handOrientation;
            set => _handOrientation = value;
        }
    }
}
