/*
 * Acts as a WPF multi-value converter, usable inline as a XAML markup extension, that turns a
 * selected category into the list of element types offered for it. Convert parses the first bound
 * value into a SelectCategory, reads the global tool type, and picks either the smart-details
 * filter or the point-based filter. Both lists are drawn from the cache controller for the
 * document held in DetailSettings. Any exception yields null instead of failing the binding.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;
using Autodesk.Revit.DB;
using TelroZa.Revit.FramingExtensions4D.Classes.WorkShop.VM;
using TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers;
using TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using TelroZa.ElementUtils;

namespace TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class StaticSmartDetailsCacheConverter : System.Windows.Markup.MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // Only values[0] is read; a null first value or an empty array throws inside the
                // try and ends as null. Enum.TryParse also accepts numeric text.
                if (Enum.TryParse(values[0].ToString(), out SelectCategory selectedCategory))
                {
                    var settingType = SmartDetailsGlobalSettings.SmartDetailsToolType;
                    if (settingType.IsSmartDetails())
                    {
                        return GetValidTypes(selectedCategory);
                    }
                    return GetPointBasedTypes(selectedCategory);
                }
                return null;
            }
            catch
            {
                return null;
            }
        }

        private List<ElementAndIdAndName> GetValidTypes(SelectCategory selectedCategory)
        {
            var elements = SmartDetailsCacheController.GetNonFilteredElementsByCategory(DetailSettings.doc,
                selectedCategory.ToBuiltinCategories(), true);
            // Index 0 is a placeholder with no element and InvalidElementId, so the list is never
            // empty even when no types match.
            var list = new List<ElementAndIdAndName>() { new ElementAndIdAndName(null, ElementId.InvalidElementId, Ac.Mui.Localization.GetString("cNone")) };
            // Keeps family symbols placed on a work plane or along a curve; anything that is not a
            // FamilySymbol yields null here and is dropped.
            list.AddRange(elements.Where(fs=>
                ((fs.Elem as FamilySymbol)?.Family?.FamilyPlacementType == FamilyPlacementType.WorkPlaneBased || 
                 (fs.Elem as FamilySymbol)?.Family?.FamilyPlacementType == FamilyPlacementType.CurveBased )));
            return list;
        }

        private List<ElementAndIdAndName> GetPointBasedTypes(SelectCategory selectedCategory)
        {
            var elements = SmartDetailsCacheController.GetNonFilteredElementsByCategory(DetailSettings.doc,
                selectedCategory.ToBuiltinCategories(), true);

            var filter = (ElementAndIdAndName fs) =>
                (fs.Elem as FamilySymbol)?.Family?.FamilyPlacementType == FamilyPlacementType.WorkPlaneBased;
            // Fabrication ductwork accepts every cached element regardless of placement type.
            if (selectedCategory == SelectCategory.FabricationDuctwork)
            {
                filter = (ElementAndIdAndName fs) => true;
            }

            // Checked after the ductwork case, so for a category that is also a fitting this
            // filter wins. The && stops before GetPartType unless the element is a one-level-based
            // family symbol, so the unguarded cast only runs on family symbols.
            if (selectedCategory.IsFitting())
            {
                filter = (ElementAndIdAndName fs) =>
                    (fs.Elem as FamilySymbol)?.Family?.FamilyPlacementType == FamilyPlacementType.OneLevelBased
                    && SmartDetailSupportedCategories.IsValidFittingPartType((fs.Elem as FamilySymbol).GetPartType());
            }

            var list = new List<ElementAndIdAndName>() { new ElementAndIdAndName(null, ElementId.InvalidElementId, Ac.Mui.Localization.GetString("cNone")) };
            list.AddRange(elements.Where(filter));
            return list;
        }

        /// <summary>
        /// Maps family placement to detail placement: work-plane based gives PointBased, curve
        /// based gives LineBased, and any other placement, a non-FamilySymbol or null gives
        /// Undefined.
        /// </summary>
        public static DetailPlacementType GetDetailPlacementType(ElementType fs)
        {
            return (fs as FamilySymbol)?.Family?.FamilyPlacementType switch
            {
                FamilyPlacementType.WorkPlaneBased => DetailPlacementType.PointBased,
                FamilyPlacementType.CurveBased => DetailPlacementType.LineBased,
                _ => DetailPlacementType.Undefined
            };
        }

        /// <summary>
        /// Binding is one way; nothing is converted back.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            return null;
        }

        /// <summary>
        /// Returning itself lets XAML use the converter inline without declaring it as a resource.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
