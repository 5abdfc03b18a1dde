namespace BelleNia.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    /// <summary>
    /// An item of a custom join once it has been analysed.
    /// </summary>
    public class CustomJoinItemAnalyzed
    {
    }
}
