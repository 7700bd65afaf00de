using TelroZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace TelroZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

public class DimensionConfigurationMainViewModel : ViewModelBaseForDetails
{
    /// <summary>
    /// Called by the view once its window has loaded.
    /// </summary>
    public void Load()
    {
    }
}
