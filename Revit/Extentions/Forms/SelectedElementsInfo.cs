/*
 * Holds a settable snapshot of one Revit element: its id, insertion point and host element, plus
 * optional facing and hand orientation vectors and a rotation value. Either constructor fills the
 * fields, and every property can be replaced afterwards with no checks.
 */
using Autodesk.Revit.DB;

namespace BelleNia.Revit.Extentions.Forms {
    public class SelectedElementsInfo
    {
        private ElementId _id;
        private XYZ _insertionPoint;
        private Element _host;
        private XYZ _facingOrientation;
        private XYZ _handOrientation;
        private double _rotation;

        public XYZ HandOrientation {
            get => _handOrientation;
            set => _handOrientation = value;
        }
        public XYZ FacingOrientation {
            get => _facingOrientation;
            set => _facingOrientation = value;
        }
        public double Rotation {
            get => _rotation;
            set => _rotation = value;
        }

        public Element Host
        {
            get { return _host; }
            set { _host = value; }
        }

        /// <summary>
        /// The orientation vectors stay null and Rotation stays 0 here, so code reading them must
        /// allow for an instance built this way.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
        }
        /// <summary>
        /// Facing comes before rotation and hand orientation comes last, so positional callers must
        /// pass the two vectors in that order.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing,
            double rotation, XYZ handOrientation)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
            _facingOrientation = facing;
            _rotation = rotation;
            _handOrientation = handOrientation;
        }

        public XYZ InsertionPoint
        {
            get { return _insertionPoint; }
            set { _insertionPoint = value; }
        }

        public ElementId Id
        {
            get { return _id; }
            set { _id = value; }
        }
    }
}
