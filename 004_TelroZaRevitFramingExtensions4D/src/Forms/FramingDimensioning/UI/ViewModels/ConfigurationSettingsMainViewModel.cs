/*
 * View model adding nothing to its base; notification and Close come from ViewModelBaseForDetails.
 */
using TelroZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace TelroZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

public class ConfigurationSettingsMainViewModel : ViewModelBaseForDetails
{
}
