using System;
using Autodesk.Revit.DB;
using Prism.Events;
using TelroZa.CommonControls.Filtering.Implementations.Persistance;
using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using TelroZa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using TelroZa.Revit.FramingExtensions4D.Classes.Mark;

namespace TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    public enum TypeOfNogging
    {
        Nogging,
        CustomNoggingBeam,
    }

    /// <summary>Editor of a nogging block; edits the block it is given.</summary>
    public class NoggingBlockVm
    {
        public NoggingBlockVm(CustomConnectionBase block, bool extendEndsEnabled, StudType studType, ConfigurationType configurationType,
            bool workOnLocation, TypesFilter typesFilter, Document doc, TypeOfNogging typeOfNogging, IEventAggregator eventAggregator,
            StudType nonExistingElementBelongs, Action<object> selectedTabChangedCallback, object parentViewmodel)
        {
            Block = block;
            ExtendEndsEnabled = extendEndsEnabled;
            StudType = studType;
            ConfigurationType = configurationType;
            WorkOnLocation = workOnLocation;
            TypesFilter = typesFilter;
            Doc = doc;
            TypeOfNogging = typeOfNogging;
            EventAggregator = eventAggregator;
            NonExistingElementBelongs = nonExistingElementBelongs;
            SelectedTabChangedCallback = selectedTabChangedCallback;
            ParentViewmodel = parentViewmodel;
        }

        public CustomConnectionBase Block { get; }
        public bool ExtendEndsEnabled { get; }
        public StudType StudType { get; }
        public ConfigurationType ConfigurationType { get; }
        public bool WorkOnLocation { get; }
        public TypesFilter TypesFilter { get; }
        public Document Doc { get; }
        public TypeOfNogging TypeOfNogging { get; }
        public IEventAggregator EventAggregator { get; }
        /// <summary>The stud type a block end with no element to meet is taken to meet.</summary>
        public StudType NonExistingElementBelongs { get; }
        public Action<object> SelectedTabChangedCallback { get; }
        public object ParentViewmodel { get; }
    }
}
