/*
 * Pairs a Revit family type with a power and a length value, and renders all three as
 * semicolon-separated text.
 */
using Autodesk.Revit.DB;
namespace BelleNia.Revit.Extentions.Calculate.Heating
{
    public class RadiatorSymbolInfo
    {
        public FamilySymbol symbol;
        public double Power;
        public double Length;
        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
        {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }

        /// <summary>
        /// Throws if symbol is null; the numbers use the current culture's decimal separator.
        /// </summary>
        public override string ToString()
        {
            return "symbolId=" + symbol.Id.ToString()
                + ";Power=" + Power.ToString()
                + ";Length=" + Length.ToString();
        }
    }
}
