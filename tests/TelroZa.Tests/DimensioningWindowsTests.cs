/*
 * Checks the dimensioning windows' view models. One is a value-entry dialog whose OK command
 * depends on the entered text, and it raises a Close event when OK runs. Four main view models are
 * checked for raising Close with the result given to CloseView.
 */
using System.Collections.Generic;
using TelroZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using TelroZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.MessageViewModels;
using TelroZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using Xunit;

namespace TelroZa.Tests;

public class DimensioningWindowsTests
{
    [Theory]
    [InlineData("C", true)]
    [InlineData("b", true)]
    [InlineData("B", false)]
    [InlineData("A", false)]
    [InlineData("C:D", false)]
    [InlineData("C?", false)]
    [InlineData("C.", false)]
    [InlineData("", false)]
    public void Ok_is_allowed_only_for_a_changed_unreserved_valid_file_name(string value, bool allowed)
    {
        var vm = new GetValueViewModel("A");
        vm.SetReservedValues(new[] { "B" });

        vm.Value = value;

        Assert.Equal(allowed, vm.OkCommand.CanExecute(null));
    }

    [Fact]
    public void Changing_the_value_re_asks_ok_and_ok_closes_the_view_with_true()
    {
        var vm = new GetValueViewModel("A");
        var asked = 0;
        var results = new List<bool>();
        vm.OkCommand.CanExecuteChanged += (_, _) => asked++;
        vm.Close += results.Add;

        vm.Value = "B";
        vm.OkCommand.Execute(null);

        // One change of Value raises CanExecuteChanged exactly once. Running OK closes the view
        // with true.
        Assert.Equal(1, asked);
        Assert.Equal(new[] { true }, results);
    }

    /// <summary>
    /// One instance of each main view model, each becoming a case of the theory below.
    /// </summary>
    public static IEnumerable<object[]> MainViewModels() => new[]
    {
        new object[] { new AsyncMainViewModel() },
        new object[] { new ConfigurationSelectionMainViewModel() },
        new object[] { new ConfigurationSettingsMainViewModel() },
        new object[] { new DimensionConfigurationMainViewModel() },
    };

    [Theory]
    [MemberData(nameof(MainViewModels))]
    public void CloseView_raises_Close_with_the_given_result(ViewModelBaseForDetails vm)
    {
        var results = new List<bool>();
        vm.Close += results.Add;

        vm.CloseView(true);
        vm.CloseView(false);

        // Two calls give two events, in call order, each carrying the result that was passed.
        Assert.Equal(new[] { true, false }, results);
    }
}
