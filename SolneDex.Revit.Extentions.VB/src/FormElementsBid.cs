/*
 * Declares three integer-backed enums nested in a class whose only constructor does nothing, so
 * the class holds no state.
 */
namespace SolneDex.Revit.Extentions.VB
{
    class FormElementsBid
    {
        /// <summary>
        /// No member sets a value, so Normal is 0, FromAnalyseEnergy 1 and ModifyEnergy 2, and a
        /// default WorkMode is Normal.
        /// </summary>
        public enum WorkMode : int
        {
            Normal,
            FromAnalyseEnergy,
            ModifyEnergy
        }

        /// <summary>
        /// Values follow declaration order, from None at 0 to ExplodeWall at 26, so inserting a
        /// member mid-list renumbers every later one and changes what any stored or cast int means.
        /// </summary>
        internal enum ExitCodes : int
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

        /// <summary>
        /// Being private, it is usable only inside this class; None is 0 and the default value.
        /// </summary>
        private enum ModificationModes : int
        {
            None,
            ChangeValues,
            ChangeMaterial,
            ChangeFamilyType,
            ChangeEnergyGroup
        }

        public FormElementsBid()
        {
        }
    }
}
