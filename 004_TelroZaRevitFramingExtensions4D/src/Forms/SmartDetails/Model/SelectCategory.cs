/*
 * Lists the categories a detail rule can insert and maps each one to the single Revit
 * BuiltInCategory used to collect its family types. IsFitting marks the duct and pipe fitting
 * entries.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace TelroZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model;

/// <summary>
/// The category whose family types a detail rule inserts.
/// </summary>
public enum SelectCategory
{
    GenericModel,
    StructuralFraming,
    MechanicalEquipment,
    DuctFitting,
    PipeFitting,
    FabricationDuctwork
}

public static class SelectCategoryExtensions
{
    public static List<BuiltInCategory> ToBuiltinCategories(this SelectCategory category)
    {
        // Always returns a one-element list. A value outside the enum maps to INVALID instead of
        // throwing; for example, (SelectCategory)99 gives [INVALID].
        return new List<BuiltInCategory>
        {
            category switch
            {
                SelectCategory.GenericModel => BuiltInCategory.OST_GenericModel,
                SelectCategory.StructuralFraming => BuiltInCategory.OST_StructuralFraming,
                SelectCategory.MechanicalEquipment => BuiltInCategory.OST_MechanicalEquipment,
                SelectCategory.DuctFitting => BuiltInCategory.OST_DuctFitting,
                SelectCategory.PipeFitting => BuiltInCategory.OST_PipeFitting,
                SelectCategory.FabricationDuctwork => BuiltInCategory.OST_FabricationDuctwork,
                _ => BuiltInCategory.INVALID
            }
        };
    }

    /// <summary>
    /// Only DuctFitting and PipeFitting count as fittings; FabricationDuctwork does not.
    /// </summary>
    public static bool IsFitting(this SelectCategory category)
        => category is SelectCategory.DuctFitting or SelectCategory.PipeFitting;
}
