namespace BelleNia.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// A custom framing connection, such as a ridge or pad block.
    /// </summary>
    public class CustomConnectionBase
    {
    }
}
