/*
 * Lets a Revit pick accept only stud elements that the stud filter accepts and that belong to a
 * bracing group segment of their wall frame. Picks by reference are always refused.
 */
using BelleNia.Revit.FramingExtensions4D.Classes.DataClasses;
using BelleNia.Revit.FramingExtensions4D.Classes.Selection;
using BelleNia.Revit.FramingExtensions4D.Classes.Services.Search;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;

namespace BelleNia.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups.Modify
{
    public class BraceGroupElementSelectionFilter : ISelectionFilter
    {
        /// <summary>
        /// Checked first, so only elements it accepts reach the frame lookup.
        /// </summary>
        private readonly ISelectionFilter _studFilter;

        /// <summary>
        /// Creates the filter
        /// </summary>
        /// <param name="studFilter">The selection filter for studs to use</param>
        public BraceGroupElementSelectionFilter(ISelectionFilter studFilter)
        {
            _studFilter = studFilter;
        }

        /// <inheritdoc />
        public bool AllowElement(Element elem)
        {
            if (_studFilter.AllowElement(elem))
            {
                // Any exception from the frame lookup is swallowed and the element is rejected
                // instead of ending the pick.
                try
                {
                    TotalFrame frame = ExtractFrameRelatedDataFromElement.GetFrameFromStud(elem, null);
                    // Accepts only when a frame exists, has common wall info, and has a bracing
                    // group segment matched by the element's UniqueId.
                    if (frame != null && frame.CommonWallFrameInfo != null &&
                        frame.FindBracingGroupSegmentByBeamUid(elem.UniqueId) != null)
                        return true;
                }
                catch
                {
                }
            }

            return false;
        }

        /// <inheritdoc />
        public bool AllowReference(Reference reference, XYZ position)
        {
            // Faces, edges and other references are never selectable.
            return false;
        }
    }
}
