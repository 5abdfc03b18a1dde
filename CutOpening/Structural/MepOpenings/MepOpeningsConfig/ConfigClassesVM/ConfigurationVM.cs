namespace BelleNia.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigClassesVM
{
    /// <summary>
    /// The MEP openings configuration that the settings tabs show.
    /// </summary>
    public class ConfigurationVM
    {
    }
}
