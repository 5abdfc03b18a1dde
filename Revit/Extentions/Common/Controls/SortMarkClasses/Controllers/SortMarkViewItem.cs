/*
 * Holds one row of mark data as six settable strings (the current and new mark, plus sort and
 * calculated ids with their previous values) and renders them as one labelled line.
 */
using Autodesk.Revit.DB;

namespace BelleNia.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers
{
    public class SortMarkViewItem
    {
        public string CurrentMark { get; set; }
        public string NewMark { get; set; }
        public string SortMarkId { get; set; }
        public string LastSortMarkId { get; set; }
        public string CalculatedSortMarkId { get; set; }
        public string LastCalculatedSortMarkId { get; set; }

        public override string ToString()
        {
            // Null properties print as empty text because string concatenation treats null as
            // empty; the two calculated ids are labelled as indexes here.
            return "CurrentMark : " + CurrentMark
                   + ", New Mark : " + NewMark
                   + ", Sort Mark Id : " + SortMarkId
                   + ", Last Sort Mark Id : " + LastSortMarkId
                   + ", Calculated Index : " + CalculatedSortMarkId
                   + ", Last Calculated Index : " + LastCalculatedSortMarkId;
        }
    }
}
