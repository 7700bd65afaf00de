/*
 * Holds what a nogging block editor works on: the caller's CustomConnectionBase instance, kept by
 * reference so edits change that block itself. It also holds read-only context fixed at
 * construction: the stud and configuration types, the nogging kind, and the parent view model.
 */
using System;
using Autodesk.Revit.DB;
using Prism.Events;
using TelroZa.CommonControls.Filtering.Implementations.Persistance;
using TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using TelroZa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using TelroZa.Revit.FramingExtensions4D.Classes.Mark;

namespace TelroZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>
    /// Nogging is the zero value, so a default TypeOfNogging means plain nogging.
    /// </summary>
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
            StudType = studType;
            ConfigurationType = configurationType;
            TypeOfNogging = typeOfNogging;
            NonExistingElementBelongs = nonExistingElementBelongs;
            ParentViewmodel = parentViewmodel;
        }

        /// <summary>
        /// The property is get-only, but the block's own members stay editable through it.
        /// </summary>
        public CustomConnectionBase Block { get; }
        public StudType StudType { get; }
        public ConfigurationType ConfigurationType { get; }
        public TypeOfNogging TypeOfNogging { get; }
        /// <summary>The stud type a block end with no element to meet is taken to meet.</summary>
        public StudType NonExistingElementBelongs { get; }
        /// <summary>
        /// Typed as object, so callers must cast it to reach the parent's members.
        /// </summary>
        public object ParentViewmodel { get; }
    }
}
