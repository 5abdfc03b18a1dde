// Stand-in for the Revit API (Autodesk.Revit.DB), the host program that loads the add-in suite.
// A plain stand-in: only the members the suite calls, so that its code builds and runs here.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(int id) { IntegerValue = id; }
        public int IntegerValue { get; }
        public override string ToString() => IntegerValue.ToString();
    }

    public class XYZ
    {
        public XYZ(double x, double y, double z) { X = x; Y = y; Z = z; }
        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static XYZ operator *(XYZ a, double factor) => new XYZ(a.X * factor, a.Y * factor, a.Z * factor);

        /// <summary>
        /// Equal within Revit's tolerance of 1e-9 on each coordinate.
        /// </summary>
        public bool IsAlmostEqualTo(XYZ other) =>
            Math.Abs(X - other.X) <= 1e-9 && Math.Abs(Y - other.Y) <= 1e-9 && Math.Abs(Z - other.Z) <= 1e-9;

        /// <summary>
        /// Prints as Revit does: "(x, y, z)", each with nine decimals.
        /// </summary>
        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F9}, {1:F9}, {2:F9})", X, Y, Z);
    }

    public class Document { }

    public class Element
    {
        /// <summary>
        /// Settable here; in Revit an element's Id is read-only and given by the document.
        /// </summary>
        public ElementId Id { get; set; }
    }

    public class ElementType : Element { }
    public class FamilySymbol : ElementType { }
    public class View : Element { }
    public class Dimension : Element { }
    public class IndependentTag : Element { }

    public abstract class Curve
    {
        public abstract XYZ GetEndPoint(int index);
    }

    public class Line : Curve
    {
        private readonly XYZ[] _endPoints;
        private Line(XYZ start, XYZ end) { _endPoints = new[] { start, end }; }

        /// <summary>
        /// Takes any two points here, coincident ones too, while Revit throws when they lie closer
        /// than its short curve tolerance.
        /// </summary>
        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2) => new Line(endpoint1, endpoint2);

        /// <summary>
        /// The start point for 0, the end point for 1.
        /// </summary>
        public override XYZ GetEndPoint(int index)
        {
            if (index != 0 && index != 1)
            {
                throw new ArgumentOutOfRangeException(nameof(index));
            }
            return _endPoints[index];
        }
    }

    public class Plane
    {
        private Plane(XYZ normal, XYZ origin) { Normal = normal; Origin = origin; }
        public XYZ Normal { get; }
        public XYZ Origin { get; }

        public static Plane CreateByNormalAndOrigin(XYZ normal, XYZ origin) => new Plane(normal, origin);
    }

    public enum FailureProcessingResult { Continue, ProceedWithCommit, ProceedWithRollBack, WaitForUserInput }

    public enum FailureResolutionType { Invalid, Default, CreateElements, DeleteElements, SkipElements, MoveElements, FixElements, DetachElements, QuitEditMode, UnlockConstraints, SetValue, SaveDocument, ShowElements, Others }

    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }

    public class FailureDefinitionId
    {
        public FailureDefinitionId(Guid guid) { Guid = guid; }
        public Guid Guid { get; }
        public static bool operator ==(FailureDefinitionId a, FailureDefinitionId b) => Equals(a?.Guid, b?.Guid);
        public static bool operator !=(FailureDefinitionId a, FailureDefinitionId b) => !(a == b);
        public override bool Equals(object obj) => obj is FailureDefinitionId other && other.Guid == Guid;
        public override int GetHashCode() => Guid.GetHashCode();
    }

    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            public static FailureDefinitionId CannotMakeTypeCB { get; } = new FailureDefinitionId(new Guid("0f3e1d5a-5b6e-4a52-9a6d-1c8e0c4b7e01"));
        }
    }

    public class FailureMessageAccessor
    {
        private readonly FailureDefinitionId _definitionId;
        /// <summary>
        /// Revit gives no public constructor for this class; here a caller makes one from a
        /// definition id.
        /// </summary>
        public FailureMessageAccessor(FailureDefinitionId definitionId) { _definitionId = definitionId; }
        public FailureDefinitionId GetFailureDefinitionId() => _definitionId;
    }

    /// <summary>
    /// Built by the caller that plays Revit: the failures of one transaction, each with the
    /// resolutions already tried on it.
    /// </summary>
    public class FailuresAccessor
    {
        private readonly string _transactionName;
        private readonly Dictionary<FailureMessageAccessor, IList<FailureResolutionType>> _attempts;

        /// <summary>
        /// Revit offers no public constructor; here the caller supplies the map, copied so later
        /// additions or removals in it do not show, though its lists are shared.
        /// </summary>
        public FailuresAccessor(string transactionName, IDictionary<FailureMessageAccessor, IList<FailureResolutionType>> attempts)
        {
            _transactionName = transactionName;
            _attempts = new Dictionary<FailureMessageAccessor, IList<FailureResolutionType>>(attempts);
        }

        public IList<FailureMessageAccessor> GetFailureMessages() => new List<FailureMessageAccessor>(_attempts.Keys);
        public string GetTransactionName() => _transactionName;
        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor failure) => _attempts[failure];
    }
}
