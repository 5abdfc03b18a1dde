// Stand-in for the Revit API (Autodesk.Revit.DB), the host program that loads the add-in suite.
// A plain stand-in: only the members the suite calls, so that its code builds and runs here.
using System;
using System.Collections.Generic;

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
    }

    public class Document { }

    public class Element
    {
        public ElementId Id { get; set; }
    }

    public class ElementType : Element { }
    public class FamilySymbol : ElementType { }
    public class View : Element { }
    public class Dimension : Element { }
    public class IndependentTag : Element { }

    public abstract class Curve { }

    public class Plane { }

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
