/*
 * View model for a combo box that filters point-based elements to all, only face-based or only
 * hosted ones. The selection is stored straight in the FilterElementsConfiguration it was given,
 * and visibility also depends on the global smart dimension proficiency level.
 */
using System.Collections.ObjectModel;
using System.Windows;
using TelroZa.Common.Model;
using TelroZa.CommonControls.UI;
using TelroZa.CommonControls.UI.DisplayModel;
using TelroZa.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using static TelroZa.Revit.FramingExtensions4D.GLOBAL_SETTINGS;

public class PointBasedFaceOrHostedFilterComboboxVm : ComboBoxVm<PointFaceOrHostBasedFilter>
{
    private readonly FilterElementsConfiguration _model;
    private Visibility _isVisible = Visibility.Collapsed;

    public Visibility IsVisible
    {
        get
        {
            // At Basic proficiency the combo box is hidden whatever SetVisibility last stored; the
            // stored value shows again once the level changes and the property is read again.
            if (UserProficiencySmartDimensions == UserProficiencyLevel.Basic)
                return Visibility.Collapsed;
            return this._isVisible;
        }
        private set
        {
            this.SetProperty<Visibility>(ref this._isVisible, value, nameof (IsVisible));
        }
    }

    public PointBasedFaceOrHostedFilterComboboxVm(FilterElementsConfiguration model)
    {
        this._model = model;
        this.Init();
    }

    public PointBasedFaceOrHostedFilterComboboxVm()
    {
        this.Init();
    }

    private void Init()
    {
        // Each item's key is the enum name, its caption a localized string and its value the
        // filter itself.
        this.AvailableItems = new ObservableCollection<DisplayModel<PointFaceOrHostBasedFilter>>()
        {
      new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.ALL.ToString(), Ac.Mui.Localization.GetString("globalCaptionAll"), PointFaceOrHostBasedFilter.ALL),
      new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.FACE_BASED.ToString(), Ac.Mui.Localization.GetString("globalCaptionOnlyFaceBased"), PointFaceOrHostBasedFilter.FACE_BASED),
      new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.HOSTED.ToString(), Ac.Mui.Localization.GetString("globalCaptionOnlyHosted"), PointFaceOrHostBasedFilter.HOSTED)
    };
    }

    public override PointFaceOrHostBasedFilter CurrentItem
    {
        // No backing field: reads and writes go to the model, so the view model keeps no copy of
        // the choice.
        get => this._model.FaceOrHostBasedFilter;
        set
        {
            this._model.FaceOrHostBasedFilter = value;
            this.OnPropertyChanged(nameof (CurrentItem));
        }
    }

    public void SetVisibility(Visibility visibility) => this.IsVisible = visibility;
}
