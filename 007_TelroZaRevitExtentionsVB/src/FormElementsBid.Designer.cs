using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Microsoft.VisualBasic.CompilerServices;

namespace TelroZa.Revit.Extentions.VB
{
    internal class FormElementsBid
    {
        public FormElementsBid()
        {
        }

        internal enum ExitCodes
        {
            None,
            AdjustView,
            PickElement,
            Configuration,
            AnalyseAreas,
            ChooseCategory,
            Changed,
            AnalyseQuantities,
            ConfigureGrouping,
            InsertComponents,
            RoomNumbering,
            SpaceNumbering,
            SetAreaName,
            SetAreaNumber,
            BackToEnergy,
            CalculateThermalLossParameters,
            Loading,
            ReplaceWindowWithWindow,
            ReplaceCurtWallWithWindow,
            ReplaceDoorWithDoor,
            ModifyWindowAssembly,
            ModifyDoorAssembly,
            AddWindowToCurtainWall,
            ResizeAssemblyByWindow,
            ResizeWindowByAssembly,
            DataInit,
            ExplodeWall
        }

        private enum ModificationModes
        {
            None,
            ChangeValues,
            ChangeMaterial,
            ChangeFamilyType,
            ChangeEnergyGroup
        }

        public enum WorkMode
        {
            Normal,
            FromAnalyseEnergy,
            ModifyEnergy
        }
    }
}
