namespace BelleNia.CutOpening.Structural.Persistance
{
    /// <summary>
    /// The saved configuration of structural openings.
    /// </summary>
    public class StructuralOpeningsConfig
    {
        /// <summary>
        /// How openings are inserted.
        /// </summary>
        public class InsertOpeningsSettings
        {
        }
    }
}
