/*
 * Provides an opening-curve validator that accepts every curve without inspecting it.
 */
using Autodesk.Revit.DB;
namespace BelleNia.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class EmptyValidator : IOpeningCurveValidator
    {
        public bool IsCurveValidForFrame(Curve c)
        {
            // Any curve, null included, passes.
            return true;
        }
    }
}
