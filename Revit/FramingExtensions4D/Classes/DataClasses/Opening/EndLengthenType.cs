namespace BelleNia.Revit.FramingExtensions4D.Classes.DataClasses.Opening
{
    /// <summary>
    /// How a plate end's lengthening was found.
    /// </summary>
    public enum EndLengthenType
    {
        AutoCalculatedFromProfile,
        ExternallyLengthenedByOtherElements
    }
}
