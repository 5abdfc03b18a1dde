/*
 * Declares three named modes for copying properties, with no behavior attached.
 */
namespace BelleNia.Utilities
{
    public enum CopyPropertiesMode
    {
        PropertyName,
        PropertyMatchAttribute,
        PropertyNameAndMathAttribute
    }
}
