using Autodesk.Revit.DB;


namespace BelleNia.Revit.Extentions.GravityPoint.Rebar
{
    /* Class to calculate Default Specification Cases
     * It has All properties of its base Class
     * It returns the active view of the document as View3D
     */
    public class DefaultSpecCasesSolidCalculator : NoSolidRebarMassBase
    {
        /// <summary>
        /// Always passes true to the base constructor.
        /// </summary>
        public DefaultSpecCasesSolidCalculator(Document doc)
           : base(doc, true)
        {
        }

        protected override View3D GetView()
        {
            // Yields null when the active view is not a 3D view, since the "as" cast fails instead
            // of throwing.
            return new Autodesk.Revit.UI.UIDocument(_doc).ActiveView as View3D;
        }
    }
}
