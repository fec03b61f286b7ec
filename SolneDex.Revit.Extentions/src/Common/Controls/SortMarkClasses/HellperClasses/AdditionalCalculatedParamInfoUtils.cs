/*
 * Defines fixed uid strings for three special parameter entries, builds ParamInfo items with those
 * uids and translated captions, and lets callers recognise those entries by uid. The builders and
 * the checks read the same fields, so the two stay matched.
 */
using SolneDex.BimCore.Enums;
using SolneDex.BimCore.Models.Parameters;
using Autodesk.Revit.DB;
using SolneDex.Revit.Extentions.Utilities;


namespace SolneDex.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;


public static class AdditionalCalculatedParamInfoUtils
{
    /// <summary>
    /// Uids are compared as exact strings, so a lowercase or braced form of the same GUID is not
    /// recognised by the checks below.
    /// </summary>
    public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
    public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
    public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";
    public static ParamInfo ConstructByConfigurationParamInfo() => new ParamInfo(ByConfigParamGuid, TranslationUtilities.GetText("globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"));

    public static ParamInfo ConstructCreateSharedParamParamInfo() => new ParamInfo(CreateSharedParamGuid, TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"));

    /// <summary>
    /// Unlike the two entries above, which set only a uid and caption, this entry is a read-only,
    /// calculated integer.
    /// </summary>
    public static ParamInfo ConstructSortMarkNumberParameterData() => new ParamInfo()
        {
            Uid = CalculatedSortMarkParamGuid,
            Name = TranslationUtilities.GetText("globalCaptionSortMarkNumber","Sort Mark Number"),
            Source = ParameterSource.Calculated,
            ParamStorageType = StorageType.Integer,
            IsReadOnly = true
        };

    /// <summary>
    /// Uses string == (ordinal, case-sensitive), so a null uid returns false.
    /// </summary>
    public static bool IsByConfigParam(this string uid) => uid == ByConfigParamGuid;
    public static bool IsCreateSharedParamGuid(this string uid) => uid == CreateSharedParamGuid;
    public static bool IsCalculatedSortMarkParamGuid(this string uid) => uid == CalculatedSortMarkParamGuid;
}
