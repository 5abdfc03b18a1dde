/*
 * Lists family types as choices for a WPF multi-binding, and is written so it can also be used
 * inline in XAML. Convert parses the first bound value as a SelectCategory. The SmartDetails tool
 * mode then picks one of two filters. Both read the same cached category elements, and each result
 * starts with a None entry. GetDetailPlacementType is a separate static helper that maps a type's
 * family placement to a DetailPlacementType.
 */
using Ac.Mui;
using BelleNia.ElementUtils;
using BelleNia.Revit.FramingExtensions4D.Classes.WorkShop.VM;
using BelleNia.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers;
using BelleNia.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using BelleNia.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using System.Windows.Markup;

namespace BelleNia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    /// <summary>
    /// Конвертер, возвращающий список типов семейств выбранной категории (SelectCategory),
    /// подходящих для размещения SmartDetails, с пустым значением в начале списка.
    /// </summary>
    public class StaticSmartDetailsCacheConverter : MarkupExtension, IMultiValueConverter
    {
        /// <summary>
        /// Any exception is swallowed and null is returned. This covers a null or empty values
        /// array and errors raised while the filters run, because AddRange enumerates them inside
        /// this try.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // Only the first bound value is used, through its string form. A name such as
                // FabricationDuctwork parses; text that does not parse falls through to null.
                if (Enum.TryParse(values[0].ToString(), out SelectCategory selectedCategory))
                {
                    // In SmartDetails mode, work-plane and curve-based types are offered.
                    // Otherwise only the point-based, fitting or ductwork rules below apply.
                    if (SmartDetailsGlobalSettings.SmartDetailsToolType.IsSmartDetails())
                    {
                        return GetValidTypes(selectedCategory);
                    }
                    else
                    {
                        return GetPointBasedTypes(selectedCategory);
                    }
                }
            }
            catch { }
            // Reached when parsing fails or an exception is caught, so the binding receives null
            // rather than a list.
            return null;
        }

        /// <summary>
        /// Returns None followed by the cached elements of the category's built-in categories that
        /// are FamilySymbols placed WorkPlaneBased or CurveBased.
        /// </summary>
        private List<ElementAndIdAndName> GetValidTypes(SelectCategory selectedCategory)
        {
            var result = SmartDetailsCacheController.GetNonFilteredElementsByCategory(DetailSettings.doc, selectedCategory.ToBuiltinCategories(), true);
            // The None entry has a null element and InvalidElementId, so picking it means no type
            // is chosen. It is always at index 0.
            List<ElementAndIdAndName> list = new List<ElementAndIdAndName>() { new ElementAndIdAndName(null, ElementId.InvalidElementId, Localization.GetString("cNone")) };
            list.AddRange(result.Where(fs =>
            {
                // The null-conditional on Family means a symbol without a family is simply
                // dropped. Non-FamilySymbol elements fail both tests.
                return fs.Elem is FamilySymbol fam && fam.Family?.FamilyPlacementType == FamilyPlacementType.WorkPlaneBased
                || fs.Elem is FamilySymbol f && f.Family?.FamilyPlacementType == FamilyPlacementType.CurveBased;
            }));
            return list;
        }

        /// <summary>
        /// Starts from the same cached elements as GetValidTypes. Which filter applies is chosen by
        /// category, and the later check wins.
        /// </summary>
        private List<ElementAndIdAndName> GetPointBasedTypes(SelectCategory selectedCategory)
        {
            var result = SmartDetailsCacheController.GetNonFilteredElementsByCategory(DetailSettings.doc, selectedCategory.ToBuiltinCategories(), true);

            // Default rule: keep only WorkPlaneBased family symbols. Family is read without a null
            // check here, so a null family throws and Convert returns null.
            Func<ElementAndIdAndName, bool> predicateFilteringPlacementType = fs => fs.Elem is FamilySymbol fam && fam.Family.FamilyPlacementType == FamilyPlacementType.WorkPlaneBased;
            // Fabrication ductwork keeps every cached element, whatever its type or placement.
            if (selectedCategory == SelectCategory.FabricationDuctwork)
            {
                predicateFilteringPlacementType = fs => true;
            }
            // Checked after the ductwork case, so for a category that is a fitting this rule
            // replaces any earlier one. It keeps OneLevelBased symbols whose part type passes
            // IsValidFittingPartType.
            if (selectedCategory.IsFitting())
            {
                predicateFilteringPlacementType = fs => fs.Elem is FamilySymbol f && f.Family.FamilyPlacementType == FamilyPlacementType.OneLevelBased
                && SmartDetailSupportedCategories.IsValidFittingPartType(
                    PartTypeUtils.GetPartType(fs.Elem as FamilySymbol));
            }

            List<ElementAndIdAndName> list = new List<ElementAndIdAndName>() { new ElementAndIdAndName(null, ElementId.InvalidElementId, Localization.GetString("cNone")) };
            list.AddRange(result.Where(predicateFilteringPlacementType));
            return list;
        }

        /// <summary>
        /// CurveBased maps to LineBased and WorkPlaneBased maps to PointBased. Any other placement,
        /// a non-FamilySymbol or a null input gives Undefined.
        /// </summary>
        public static DetailPlacementType GetDetailPlacementType(ElementType fs)
        {

            // The chained null-conditionals make placementType null for null or non-family types.
            // Null matches neither comparison, so it ends in Undefined.
            var placementType = (fs as FamilySymbol)?.Family?.FamilyPlacementType;
            if (placementType == FamilyPlacementType.CurveBased)
            {
                return DetailPlacementType.LineBased;
            }
            else if (placementType == FamilyPlacementType.WorkPlaneBased)
            {
                return DetailPlacementType.PointBased;
            }
            else
            {
                return DetailPlacementType.Undefined;
            }
        }

        /// <summary>
        /// Returns null and pushes nothing back to the bound sources.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            return null;
        }

        /// <summary>
        /// Returning this instance lets XAML use the converter directly as a markup extension,
        /// without declaring it as a resource.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
