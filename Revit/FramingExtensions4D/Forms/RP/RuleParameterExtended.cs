namespace BelleNia.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// One rule parameter of a framing setting.
    /// </summary>
    public class RuleParameterExtended
    {
    }
}
