/*
 * Builds placeholder parameter entries that stand for pseudo-choices rather than real Revit
 * parameters: picking a predefined configuration, creating a new shared parameter, and a
 * calculated sort mark number. Each entry is given one of three fixed GUID strings as its uid, and
 * the extension methods at the end recognise an entry by comparing a uid with those strings.
 */
using TelroZa.BimCore.Enums;
using TelroZa.BimCore.Models.Parameters;
using TelroZa.ElementExtentions;
using TelroZa.Revit.Extentions.Utilities;
using Autodesk.Revit.DB;

namespace TelroZa.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;

public static class AdditionalCalculatedParamInfoUtils
{
    /// <summary>
    /// The same fields feed both the constructors and the checks below, so an entry built here
    /// always matches its check.
    /// </summary>
    public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
    public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
    public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";

    public static ParamInfo ConstructByConfigurationParamInfo() =>
        new(
            ByConfigParamGuid,
            TranslationUtilities.GetText("globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"));

    public static ParamInfo ConstructCreateSharedParamParamInfo()
        => new(
            CreateSharedParamGuid,
            TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"));
    /// <summary>
    /// The uid is set after construction, and the None storage type means this entry holds no
    /// value.
    /// </summary>
    public static ParameterInfo ConstructCreateSharedParamParameterInfo()
        => new(TranslationUtilities.GetText(
            "globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"),
            StorageType.None)
        {
            Virtual = true,
            Uid = CreateSharedParamGuid
        };
    
    /// <summary>
    /// The sort mark number is marked virtual, integer and read-only.
    /// </summary>
    public static ParamInfo ConstructSortMarkNumberParameterData() =>
        new()
        {
            Uid = CalculatedSortMarkParamGuid,
            Name = TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
            Source = ParameterSource.ByVirtual,
            ParamStorageType = StorageType.Integer,
            IsReadOnly = true
        };
    
    
    /// <summary>
    /// Equality is ordinal and case-sensitive, so a lower-case GUID string or null returns false.
    /// </summary>
    public static bool IsByConfigParam(this string uid) => uid == ByConfigParamGuid;
    public static bool IsCreateSharedParamGuid(this string uid) => uid == CreateSharedParamGuid;
    public static bool IsCalculatedSortMarkParamGuid(this string uid) => uid == CalculatedSortMarkParamGuid;
}
