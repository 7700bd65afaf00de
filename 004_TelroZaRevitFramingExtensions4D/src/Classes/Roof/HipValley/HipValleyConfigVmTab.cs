/*
 * Sets up a tab on MouseMoveChangeImageTabBase whose tab caption and group box caption both come
 * from the same localization key, with an empty base image path and name.
 */
using Ac.Mui;
using TelroZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace TelroZa.Revit.FramingExtensions4D.Classes.Roof.HipValley {
    public class HipValleyConfigVmTab : MouseMoveChangeImageTabBase {
        public HipValleyConfigVmTab() {
            TAG = "HipValleyConfigVmTab";
            DisplayName = Localization.GetString("globalCaptionHipValleyConfiguration");
            GroupBoxDisplayName = Localization.GetString("globalCaptionHipValleyConfiguration");
            BaseImagePath = string.Empty;
            BaseImageName = string.Empty;
            // Called last, after the base image path and name have been set to empty strings.
            SetDefaultImages();
        }
    }
}
