/*
 * Lets the user pick model lines in the model, and records, for one segment, the segments at its
 * start and end. Neither type holds state beyond its fields, so each Provide call runs the
 * selection prompt again.
 */
using System.Collections.Generic;
using System.Linq;
using BelleNia.Common.ValueProviders.Interfaces;
using BelleNia.ElementUtils;
using BelleNia.ElementUtils.SelectionFilter;
using Ac.Mui;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;

namespace BelleNia.Revit.FramingExtensions4D.Classes.DataClasses.BeamsFromModelLines
{ public class ModelLinesFromModelProvider : IProvider<IEnumerable<ModelLine>>
    {
        private readonly UIDocument _uiDoc;

        public ModelLinesFromModelProvider(UIDocument uiDoc)
        {
            _uiDoc = uiDoc;
        }

        public IEnumerable<ModelLine> Provide()
        {
            // Cast runs lazily as the result is enumerated and throws InvalidCastException if a
            // picked element is not a ModelLine, so it relies on ModelLineFilter admitting only
            // model lines.
            return SelectionUtils.PromptUserToSelectInModelMulti(_uiDoc, ObjectType.Element,
                new ModelLineFilter(), Localization.GetString("globalCaptionSelectModelLines")).Cast<ModelLine>();
        }
    }

    public class StartEndSegmentAndLine
    {
        public LineBeamAndSegmentUID StartSegment;
        public LineBeamAndSegmentUID EndSegment;
        public LineBeamAndSegmentUID CurrentSegment;

        /// <summary>
        /// The parameters come in the order current, start, end, which differs from the field
        /// order.
        /// </summary>
        public StartEndSegmentAndLine(LineBeamAndSegmentUID currentSegment, LineBeamAndSegmentUID startSegment, LineBeamAndSegmentUID endSegment)
        {
            CurrentSegment = currentSegment;
            StartSegment = startSegment;
            EndSegment = endSegment;
        }
    }
}
