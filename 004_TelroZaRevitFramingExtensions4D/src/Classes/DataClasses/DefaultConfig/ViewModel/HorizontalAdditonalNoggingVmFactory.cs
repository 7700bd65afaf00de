/*
 * Builds the view model for a horizontal additional nogging block. It first wraps the settings,
 * types filter and frame in a HorAdditionalElementVM and stamps it with the form show reason, then
 * hands that object as the parent of a NoggingBlockVm set up as a custom nogging beam on a
 * horizontal stud.
 */
using Autodesk.Revit.DB;
using TelroZa.CommonControls.Filtering.Implementations.Persistance;
using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement;

namespace TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public static class HorizontalAdditonalNoggingVmFactory
    {

        public static NoggingBlockVm CreateStandard(AdditionalElementCreateData settings, TotalFrame frame,
            TypesFilter typesFilter, bool extendEndsEnabled, Document doc, FormShowReason formShowReason, Prism.Events.IEventAggregator eventAggregator)
        {
            // Fixed at false and passed unchanged to the block constructor.
            var workOnLocation = false;
            HorAdditionalElementVM viewModel = new HorAdditionalElementVM(settings, typesFilter,
                frame.CommonWallFrameInfo.ToolsSettings.EnableFormulasForWoodElements, frame.GetConfigurationType(), frame);
            // Set before the parent is passed on, so the block receives an already stamped parent.
            viewModel.showReason = formShowReason;
            // The block comes from settings.NoggingSettings, and the configuration type is read
            // from the frame again, as for the parent; no tab-change callback is supplied.
            return new NoggingBlockVm(block: settings.NoggingSettings.Block, extendEndsEnabled: extendEndsEnabled,
                studType: Mark.StudType.HorizontalStud, configurationType: frame.GetConfigurationType(),
                workOnLocation: workOnLocation, typesFilter: typesFilter, doc: doc,
                typeOfNogging: TypeOfNogging.CustomNoggingBeam,
                eventAggregator: eventAggregator,
                nonExistingElementBelongs: KingSimpleAndCustomVm.GetNonExistingElementBelongs(),
                selectedTabChangedCallback: null,
                parentViewmodel: viewModel
                );
        }

    }
}
