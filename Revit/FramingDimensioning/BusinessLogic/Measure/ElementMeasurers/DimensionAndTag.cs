/*
 * Holds a Revit dimension and an independent tag together, so both travel as one object.
 */
using Autodesk.Revit.DB;

namespace BelleNia.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers {
  public class DimensionAndTag {
    public Dimension Dimension { get; set; }
    public IndependentTag Tag { get; set; }

    /// <summary>
    /// Stores both arguments as given, with no null checks.
    /// </summary>
    public DimensionAndTag(Dimension dimension, IndependentTag tag) {
      Dimension = dimension;
      Tag = tag;
    }
  }
}
