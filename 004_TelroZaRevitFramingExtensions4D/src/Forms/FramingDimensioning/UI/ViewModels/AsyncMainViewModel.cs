using TelroZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace TelroZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

/// <summary>
/// Data context of the collapsable modeless main window.
/// </summary>
public class AsyncMainViewModel : ViewModelBaseForDetails
{
}
