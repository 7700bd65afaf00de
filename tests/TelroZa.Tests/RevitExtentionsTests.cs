/*
 * Xunit tests for helpers of the Revit extensions: the special parameter entries used in parameter
 * lists and the string checks that recognise their uids, a failure preprocessor that rolls back
 * transactions it cannot resolve, and the text form of radiator symbol info. The failure test
 * counts texts shown through TaskDialog to tell a silent rollback from one shown to the user.
 */
using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TelroZa.BimCore.Enums;
using TelroZa.Revit.Extentions.Calculate.Heating;
using TelroZa.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using TelroZa.Revit.Extentions.Forms;
using Xunit;

namespace TelroZa.Tests;

public class RevitExtentionsTests
{
    [Fact]
    public void Calculated_param_entries_carry_their_guid_and_caption_and_are_recognised_by_it()
    {
        // Each factory call builds one special entry; the two create-shared variants share uid and
        // caption, and only the parameter variant is virtual.
        var byConfig = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo();
        var createShared = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo();
        var createSharedParameter = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParameterInfo();
        var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();

        // The exact uid strings and captions are fixed here, since the string checks below compare
        // uids against them.
        Assert.Equal(("6D0E0173-3C21-4896-B996-9FB0F8EF743B", "<Select Predefined Configuration with Parameter>"), (byConfig.Uid, byConfig.Name));
        Assert.Equal(("9F2B2CB6-2F4E-4915-B0DB-F47B31083911", "<Create New Shared Parameter>"), (createShared.Uid, createShared.Name));
        Assert.Equal((createShared.Uid, createShared.Name, true), (createSharedParameter.Uid, createSharedParameter.Name, createSharedParameter.Virtual));
        Assert.Equal(("954C61B0-1066-4FE2-89EE-4832D32C8857", "Sort Mark Number"), (sortMark.Uid, sortMark.Name));
        // The sort mark entry is a read-only virtual integer parameter.
        Assert.Equal((ParameterSource.ByVirtual, StorageType.Integer, true), (sortMark.Source, sortMark.ParamStorageType, sortMark.IsReadOnly));

        // Each check matches only its own uid; a lower-case copy of a uid does not match, so the
        // comparison is case-sensitive, and null gives false instead of throwing.
        string[] uids = { byConfig.Uid, createShared.Uid, sortMark.Uid, byConfig.Uid.ToLowerInvariant(), null };
        Assert.Equal(new[] { true, false, false, false, false }, uids.Select(u => u.IsByConfigParam()));
        Assert.Equal(new[] { false, true, false, false, false }, uids.Select(u => u.IsCreateSharedParamGuid()));
        Assert.Equal(new[] { false, false, true, false, false }, uids.Select(u => u.IsCalculatedSortMarkParamGuid()));
    }

    [Fact]
    public void Warning_swallower_rolls_back_cannot_make_type_silently_and_unresolvable_failures_with_a_dialog()
    {
        const string error = "Cannot resolve failures - transaction will be rolled back.";
        // Counts how many times the rollback error text has been shown, so that only the dialogs
        // added by each call are compared.
        int Shown() => TaskDialog.ShownTexts.ToArray().Count(t => t == error);
        var swallower = new CantReplaceWarningSwallower();
        var other = new FailureDefinitionId(Guid.NewGuid());

        // No failures at all, or one failure with only a default resolution, let the transaction
        // continue.
        Assert.Equal(FailureProcessingResult.Continue, swallower.PreprocessFailures(new FailuresAccessor("Change type")));
        Assert.Equal(FailureProcessingResult.Continue, swallower.PreprocessFailures(
            new FailuresAccessor("Change type", new FailureMessageAccessor(other, FailureResolutionType.Default))));
        int before = Shown();
        // A cannot-make-type failure among the messages rolls back without showing any dialog.
        Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(new FailuresAccessor("Change type",
            new FailureMessageAccessor(other), new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB))));
        // The count is unchanged, so that rollback stayed silent.
        Assert.Equal(before, Shown());
        // A failure offering several resolutions rolls back and shows the error text exactly once.
        Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(new FailuresAccessor("Change type",
            new FailureMessageAccessor(other, FailureResolutionType.Default, FailureResolutionType.DeleteElements, FailureResolutionType.FixElements))));
        Assert.Equal(before + 1, Shown());
    }

    [Fact]
    public void Radiator_symbol_info_prints_symbol_id_power_and_length()
    {
        var doc = new Document();
        var symbol = new FamilySymbol(doc, new Family(doc));

        // The text joins the symbol id, power and length as key=value pairs separated by
        // semicolons.
        Assert.Equal($"symbolId={symbol.Id};Power=1500;Length=800", new RadiatorSymbolInfo(symbol, 1500, 800).ToString());
    }
}
