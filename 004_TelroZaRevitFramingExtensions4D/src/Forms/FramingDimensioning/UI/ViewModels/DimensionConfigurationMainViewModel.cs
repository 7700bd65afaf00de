using TelroZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace TelroZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

public class DimensionConfigurationMainViewModel : ViewModelBaseForDetails
{
    private bool _isLoaded;

    /// <summary>
    /// False until the window has loaded, so the view can hold back its content until then.
    /// </summary>
    public bool IsLoaded
    {
        get => _isLoaded;
        private set
        {
            _isLoaded = value;
            OnPropertyChanged(nameof(IsLoaded));
        }
    }

    public void Load()
    {
        IsLoaded = true;
    }
}
