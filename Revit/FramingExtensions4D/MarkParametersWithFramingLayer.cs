/*
 * Adds two string values to the base mark parameters and writes them to an element's "Framing" and
 * "Framing Layer" parameters before the base values are applied; FramingLayer starts empty and
 * Framing starts null.
 */
using BelleNia.Revit.FramingExtensions4D.Classes.Utils;
using Autodesk.Revit.DB;

public class MarkParametersWithFramingLayer : BelleNia.Revit.FramingExtensions4D.Classes.Mark.MarkParameters
{
    public string Framing { get; set; }
    public string FramingLayer { get; set; } = "";
    
    public MarkParametersWithFramingLayer() { }

    public void Apply(Element element, bool applyFmWoodGrade = false)
    {
        FramingParameterUtils.SetParameterValue(element, "Framing", Framing);
        FramingParameterUtils.SetParameterValue(element, "Framing Layer", FramingLayer);
        // Runs after both framing parameters are set and passes the wood-grade flag through
        // unchanged.
        base.Apply(element, applyFmWoodGrade);
    }
}
