/*
 * Holds the settings and the formulas flag for the editor of a horizontal extra framing piece.
 */
using TelroZa.CommonControls.Filtering.Implementations.Persistance;
using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;

namespace TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement
{
    /// <summary>Editor of a horizontal extra framing piece.</summary>
    public class HorAdditionalElementVM
    {
        /// <summary>
        /// This public field is not set here, so it starts as Create, the enum's zero value.
        /// </summary>
        public FormShowReason showReason;

        public HorAdditionalElementVM(AdditionalElementCreateData settings, TypesFilter typesFilter, bool enableFormulas,
            ConfigurationType configurationType, TotalFrame frame)
        {
            // This keeps the caller's object rather than a copy, so edits to it reach the caller.
            Settings = settings;
            EnableFormulas = enableFormulas;
        }

        public AdditionalElementCreateData Settings { get; }
        public bool EnableFormulas { get; }
    }
}
