/*
 * Chooses the family symbol for a framing join item and wraps it in FamilySymbolAndDimensionData.
 * A 90-degree rotated item whose depth is set automatically by joining, with a nonzero connecting
 * layer, gets a symbol sized by the connecting layer width; every other item is sized by the core
 * layer width.
 */
using Autodesk.Revit.DB;
using BelleNia.Revit.FramingExtensions4D.Classes.Framing.Symbols;
using BelleNia.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using BelleNia.Utilities;

namespace BelleNia.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    /// <summary>
    /// Поставщик данных по семействам и размерам элементов обвязки
    /// </summary>
    /// <seealso cref="BelleNia.Revit.FramingExtensions4D.Classes.Framing.CustomJoins.IFamilySymbolAndDimensionDataProvider" />
    public class FamilySymbolAndDimensionDataProvider : IFamilySymbolAndDimensionDataProvider
    {
        /// <inheritdoc />
        /// <summary>
        /// Получить данные по семейству
        /// </summary>
        /// <param name="groupItem">Элемент обвязки</param>
        /// <param name="doc">Документ</param>
        /// <param name="coreLayerWidth">Ширина осевого слоя</param>
        /// <param name="connectingLayerWidth">Ширина соединительного слоя</param>
        /// <returns></returns>
        public FamilySymbolAndDimensionData GetCustomItemSymbol(CustomJoinItemWithType groupItem, Document doc,
            double coreLayerWidth, double connectingLayerWidth)
        {
            FamilySymbolAndDimensionData result;
            // All three conditions must hold; a connecting width equal to zero within
            // DoubleUtilities tolerance falls through to the core-width branch.
            if (groupItem.JoinItemDefinition.Rotate90 &&
                groupItem.JoinItemDefinition.RotatedPosition == JoinItemRotatedPositionType.AutomaticDepthByJoining &&
                !DoubleUtilities.IsDoublesEqual(connectingLayerWidth, 0))
            {
                // Keeps the type definition's current flag so it can be put back after the symbol
                // is obtained.
                var depthDefinitionTemp =
                   groupItem.TypeDefinition.IsDepthDefinedByExternalSources;
                // The flag is forced on only for this GetSymbol call.
                groupItem.TypeDefinition.IsDepthDefinedByExternalSources = true;
                result = new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, connectingLayerWidth));
                groupItem.TypeDefinition.IsDepthDefinedByExternalSources =
                    depthDefinitionTemp;

            }
            else
            {
                // Non-rotated items, other rotated positions and zero connecting widths use the
                // core layer width.
                result = new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, coreLayerWidth));
            }

            return result;
        }
    }
}
