/*
 * xUnit tests of caption lookup: SmartBrowserMui.SetControlsText fills a tree of nested controls,
 * and GetString on two lookup classes is checked for a known code, an unknown code and a supplied
 * default.
 */
using System.Windows.Forms;
using Ac.Mui;
using TelroZa.SmartBrowser.Mui;
using Xunit;

namespace TelroZa.WinForms.Tests
{
    public class LocalizationTests
    {
        private class CaptionForm : Form
        {
        }

        [Fact]
        public void SetControlsText_GivesNestedControlsTheCaptionsOfTheirCodes()
        {
            var label = new Label { Name = "labelHideUnusedTabs", Text = "x" };
            // A name with no caption should keep its original Text, as the later assertion
            // expects.
            var unknown = new Button { Name = "noSuchCode", Text = "keep" };
            var untagged = new CheckBox { Name = "checkBoxPlain", Text = "plain" };
            var group = new GroupBox { Name = "globalCaptionMarks" };
            // This label sits in a panel inside a group, so its caption shows the walk reaches two
            // levels down.
            var own = new Label { Name = "cNone" };
            var panel = new Panel();
            panel.Controls.Add(label);
            panel.Controls.Add(own);
            group.Controls.Add(panel);
            group.Controls.Add(unknown);
            using var form = new CaptionForm { Name = "globalCaptionPartSettingsForm" };
            form.Controls.Add(group);
            form.Controls.Add(untagged);

            SmartBrowserMui.SetControlsText(form);

            Assert.Equal("Part Settings", form.Text);
            Assert.Equal("Marks", group.Text);
            Assert.Equal("Hide unused tabs", label.Text);
            Assert.Equal("Nothing", own.Text);
            Assert.Equal("keep", unknown.Text);
            Assert.Equal("plain", untagged.Text);
        }

        [Fact]
        public void GetString_TriesOwnResourcesThenNeutralThenDefaultThenCode()
        {
            Assert.Equal("Nothing", Localization.GetString("cNone"));
            Assert.Equal("Not assigned", Localization.GetString("labelNotAssigned", "ignored"));
            Assert.Equal("None", SmartBrowserMui.GetString("cNone"));
            // An unknown code with a default should return that default, and without one the next
            // line expects the code itself.
            Assert.Equal("Fallback", SmartBrowserMui.GetString("noSuchCode", "Fallback"));
            Assert.Equal("noSuchCode", Localization.GetString("noSuchCode"));
        }
    }
}
