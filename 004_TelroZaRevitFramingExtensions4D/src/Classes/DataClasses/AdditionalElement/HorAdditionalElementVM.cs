using TelroZa.CommonControls.Filtering.Implementations.Persistance;
using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;

namespace TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement
{
    /// <summary>Editor of a horizontal extra framing piece.</summary>
    public class HorAdditionalElementVM
    {
        public FormShowReason showReason;

        public HorAdditionalElementVM(AdditionalElementCreateData settings, TypesFilter typesFilter, bool enableFormulas,
            ConfigurationType configurationType, TotalFrame frame)
        {
            Settings = settings;
            TypesFilter = typesFilter;
            EnableFormulas = enableFormulas;
            ConfigurationType = configurationType;
            Frame = frame;
        }

        public AdditionalElementCreateData Settings { get; }
        public TypesFilter TypesFilter { get; }
        public bool EnableFormulas { get; }
        public ConfigurationType ConfigurationType { get; }
        public TotalFrame Frame { get; }
    }
}
