/*
 * Sets up a tab on the same base as HipValleyConfigVmTab. It differs only in its TAG and in taking
 * its tab caption from the marks key.
 */
using Ac.Mui;
using TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace TelroZa.Revit.FramingExtensions4D.Classes.Roof.HipValley {
    public class HipValleyMarkConfigurationTab : MouseMoveChangeImageTabBase {
        public HipValleyMarkConfigurationTab() {
            TAG = "HipValleyMarkConfigurationTab";
            DisplayName = Localization.GetString("globalCaptionMarks");
            // Uses the same key as HipValleyConfigVmTab's group box caption, so both tabs show the
            // same group box title.
            GroupBoxDisplayName = Localization.GetString("globalCaptionHipValleyConfiguration");
            BaseImagePath = string.Empty;
            BaseImageName = string.Empty;
            SetDefaultImages();
        }
    }
}
