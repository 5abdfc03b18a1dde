namespace BelleNia.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// A ridge of a roof frame.
    /// </summary>
    public class Ridge
    {
    }
}
