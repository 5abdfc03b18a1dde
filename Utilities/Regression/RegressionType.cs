/*
 * Declares three regression kinds as plain values: linear, logarithmic and power.
 */
namespace BelleNia.Utilities.Regression
{
    public enum RegressionType
    {
        Linear,
        Logarithmic,
        Power
    }
}
