/*
 * Holds a Revit family type with its power and length, and formats all three as one string that
 * identifies the type by its element id.
 */
using Autodesk.Revit.DB;

namespace TaldaLia.Revit.Extentions.Calculate.Heating
{
    /// <summary>
    /// Радиатор по характеристикам
    /// </summary>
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


        public override string ToString()
        {
            // A null symbol throws here, and the doubles are formatted with the current culture.
            return $"symbolId={symbol.Id.ToString()};Power={Power.ToString()};Length={Length.ToString()}";
        }
    }
}
